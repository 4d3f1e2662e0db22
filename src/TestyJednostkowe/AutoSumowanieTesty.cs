/*
 * Unit tests for AutoSumowanie check that the constructor stores a starting amount, that Dodaj
 * adds to it within a limit, and that Dodaj rejects some inputs with ArgumentException. Each test
 * builds its own instance, so no state is shared between tests.
 */
namespace TestyJednostkowe
{
    using System;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using AsystentZakupów;

    
    /// <summary>
    ///Klasa testowa dla AutoSumowanie, zawierająca wszystkie testy AutoSumowanie
    ///</summary>
    [TestClass()]
    public class AutoSumowanieTesty
    {
        /// <summary>
        ///Test metody Dodaj
        ///</summary>
        [TestMethod()]
        public void DodajTest()
        {
            decimal wKoszyku = 100;
            decimal kwota = 50;

            // The first argument is the starting amount and the second is the limit; 100 + 50 =
            // 150 stays under 1000.
            AutoSumowanie target = new AutoSumowanie(wKoszyku, 1000); 

            target.Dodaj(kwota);

            Assert.AreEqual(wKoszyku + kwota, target.Suma);
        }

        /// <summary>
        ///Test metody Dodaj
        ///</summary>
        [TestMethod()]
        public void DodajPętlaTest()
        {
            Random losowa = new Random();

            for (int i = 0; i < 10*1000*1000; i++)
            {
                decimal wKoszyku = 100;
                // Next(900) returns 0 to 899, so the sum is at most 100 + 899 = 999 and stays
                // under the limit of 1000.
                decimal kwota = losowa.Next(900);

                AutoSumowanie target = new AutoSumowanie(wKoszyku, 1000);

                target.Dodaj(kwota);

                Assert.AreEqual(wKoszyku + kwota, target.Suma);
            }
        }

        /// <summary>
        ///Test metody Dodaj
        ///</summary>
        [TestMethod()]
        [ExpectedException(typeof(ArgumentException))]
        public void DodajKwotaExceptionTest()
        {
            // There is no Assert; the ExpectedException attribute passes the test only if a
            // negative amount makes Dodaj throw ArgumentException.
            decimal kwota = -50;

            AutoSumowanie target = new AutoSumowanie(0, 1000);

            target.Dodaj(kwota);
        }

        /// <summary>
        ///Test metody Dodaj
        ///</summary>
        [TestMethod()]
        [ExpectedException(typeof(ArgumentException))]
        public void DodajLimitExceptionTest()
        {
            decimal wKoszyku = 900;
            // 900 + 200 = 1100 exceeds the limit of 1000, so Dodaj is expected to throw.
            decimal kwota = 200;

            AutoSumowanie target = new AutoSumowanie(wKoszyku, 1000);

            target.Dodaj(kwota);
        }

        /// <summary>
        ///Test właściwości Suma
        ///</summary>
        [TestMethod()]
        public void KonstruktorSumaTest()
        {
            // Inicjalizacja
            decimal wKoszyku = 900;
            AutoSumowanie target = new AutoSumowanie(wKoszyku, 1000);

            // Testujemy
            decimal actual = target.Suma;
            Assert.AreEqual(wKoszyku, actual);
        }

        /// <summary>
        ///Test konstruktora AutoSumowanie
        ///</summary>
        [TestMethod()]
        public void KonstruktorTest()
        {
            // Ustawiamy wartość sumy
            decimal wKoszyku = 900;
            AutoSumowanie target = new AutoSumowanie(wKoszyku, 1000);

            // Sprawdzamy, czy konstruktor ją poprawnie ustawił
            PrivateObject accessor = new PrivateObject(target);
            // PrivateObject reads the private field by its string name through reflection, so
            // renaming "suma" breaks this test only when it runs, not when it compiles.
            decimal actual = (decimal)accessor.GetField("suma");
            Assert.AreEqual(wKoszyku, actual);
        }

    }
}
