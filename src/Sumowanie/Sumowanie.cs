using System;

namespace Sumowanie
{
    /// <summary>
    /// Suma kwot trzymana w granicach limitu.
    /// </summary>
    public class Sumowanie
    {
        private decimal suma;
        private decimal limit;

        public Sumowanie(decimal suma, decimal limit)
        {
            this.suma = suma;
            this.limit = limit;
        }

        public decimal Suma
        {
            get { return suma; }
        }

        /// <summary>
        /// Sprawdza, czy kwota zmieści się w limicie; niczego nie zmienia.
        /// </summary>
        public bool TestujKwote(decimal kwota)
        {
            return suma + kwota <= limit;
        }

        /// <summary>
        /// Dodaje kwotę do sumy, o ile nie przekroczy ona limitu.
        /// </summary>
        public void DodajKwotę(decimal kwota)
        {
            if (!TestujKwote(kwota))
                throw new ArgumentOutOfRangeException("kwota", kwota, "Suma przekroczyłaby limit.");

            suma += kwota;
        }
    }
}
