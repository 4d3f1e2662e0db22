namespace AsystentZakupów
{
    using System;

    /// <summary>
    /// Suma koszyka z zakupami trzymana w granicach limitu.
    /// </summary>
    public class AutoSumowanie
    {
        private decimal suma;
        private decimal limit;

        public AutoSumowanie(decimal wKoszyku, decimal limit)
        {
            suma = wKoszyku;
            this.limit = limit;
        }

        public decimal Suma
        {
            get { return suma; }
        }

        /// <summary>
        /// Dodaje kwotę do koszyka; kwota ujemna albo przekraczająca limit jest odrzucana.
        /// </summary>
        public void Dodaj(decimal kwota)
        {
            if (kwota < 0)
                throw new ArgumentException("Kwota nie może być ujemna.");
            if (suma + kwota > limit)
                throw new ArgumentException("Suma przekroczyłaby limit.");

            suma += kwota;
        }
    }
}
