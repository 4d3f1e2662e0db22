/*
 * Checks that both classes accept an amount that reaches the limit exactly and keep the sum
 * unchanged after rejecting an amount.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using AsystentZakupów;

namespace TestyJednostkowe
{
    /// <summary>
    /// Granica limitu: dojście do niego jest dozwolone, a odrzucona kwota nie zmienia sumy.
    /// </summary>
    [TestClass]
    public class GraniceTesty
    {
        [TestMethod]
        public void SumowanieGranicaTest()
        {
            Sumowanie.Sumowanie obiekt = new Sumowanie.Sumowanie(100, 1000);

            obiekt.DodajKwotę(900);
            Assert.AreEqual(1000m, obiekt.Suma);

            // One cent over: 1000 + 0.01 exceeds the limit of 1000, so DodajKwotę throws before
            // adding anything.
            Assert.ThrowsException<ArgumentOutOfRangeException>(() => obiekt.DodajKwotę(0.01m));
            Assert.AreEqual(1000m, obiekt.Suma);
        }

        [TestMethod]
        public void AutoSumowanieGranicaTest()
        {
            AutoSumowanie target = new AutoSumowanie(100, 1000);

            target.Dodaj(900);
            Assert.AreEqual(1000m, target.Suma);

            Assert.ThrowsException<ArgumentException>(() => target.Dodaj(0.01m));
            // A negative amount is rejected by its own check even though the sum would stay within
            // the limit.
            Assert.ThrowsException<ArgumentException>(() => target.Dodaj(-5));
            Assert.AreEqual(1000m, target.Suma);
        }
    }
}
