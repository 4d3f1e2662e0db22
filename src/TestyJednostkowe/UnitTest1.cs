/*
 * Unit tests for the Sumowanie class, run with MSTest. Some tests use PrivateObject to read or
 * write the private fields "suma" and "limit", so they check storage directly rather than through
 * the public API. The later tests check DodajKwotę and TestujKwote against a limit of 1200.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Sumowanie;

namespace TestyJednostkowe
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestKonstruktora()
        {
			decimal suma = new decimal(100);
			decimal limit = new decimal(1000);

			Sumowanie.Sumowanie obiekt = new Sumowanie.Sumowanie(suma, limit);

			// PrivateObject reaches private fields by name through reflection, so renaming "suma"
			// or "limit" fails only when the test runs.
			PrivateObject obiektWewn = new PrivateObject(obiekt);

			decimal sumaWewn = (decimal)obiektWewn.GetField("suma");
			Assert.AreEqual(suma, sumaWewn);

			decimal limitWewn = (decimal)obiektWewn.GetField("limit");
            Assert.AreEqual(limit, limitWewn);

		}

	    [TestMethod]
	    public void TestWłasności()
	    {
            decimal suma = new decimal(100);

		    Sumowanie.Sumowanie obiekt = new Sumowanie.Sumowanie(decimal.Zero, new decimal(1000));

		    PrivateObject obiektWewn = new PrivateObject(obiekt);
		    // The object is built with a zero sum and the field is then written directly, so this
		    // test checks the Suma getter on its own, apart from the constructor.
		    obiektWewn.SetField("suma", suma);

		    decimal sumaWewn = obiekt.Suma;

		    Assert.AreEqual(suma, sumaWewn);

	    }

	    [TestMethod]
	    public void TestKonstruktoraIWłasności()
	    {
		    Sumowanie.Sumowanie obiekt = new Sumowanie.Sumowanie(new decimal(100), new decimal(1200));

		    Assert.AreEqual(new decimal(100), obiekt.Suma);

	    }


        [TestMethod]
		public void TestDodajKwotę()
		{
			// przygotowanie danych
			decimal sumaP = new decimal(100);
			decimal limitP = new decimal(1200);
			decimal dodaj = new decimal(250.2);

			// program
			Sumowanie.Sumowanie obiekt = new Sumowanie.Sumowanie(sumaP, limitP);

			// wynik / spodziewany
			obiekt.DodajKwotę(dodaj);

			// 100 + 250.2 = 350.2 stays under the limit of 1200, so the addition is expected to
			// succeed.
			Assert.AreEqual(sumaP + dodaj, obiekt.Suma);

		}


		[TestMethod]
		[ExpectedException(typeof(ArgumentOutOfRangeException))]
		public void TestDodajKwotęWyjątek()
		{
			// przygotowanie danych
			decimal sumaP = new decimal(100);
			decimal limitP = new decimal(1200);
			// 100 + 2000 = 2100 exceeds the limit of 1200, so the test passes only if DodajKwotę
			// throws, and the assertion below is never reached.
			decimal dodaj = new decimal(2000);

			// program
			Sumowanie.Sumowanie obiekt = new Sumowanie.Sumowanie(sumaP, limitP);

			// wynik / spodziewany
			obiekt.DodajKwotę(dodaj);

			Assert.AreEqual(sumaP + dodaj, obiekt.Suma);

		}



		[TestMethod]
		public void TestTestujKwotę()
		{
			// przygotowanie danych
			decimal sumaP = new decimal(100);
			decimal limitP = new decimal(1200);
			decimal dopuszczalna = new decimal(250.2);
			decimal niedopuszczalna = new decimal(2000);

			// program
			Sumowanie.Sumowanie obiekt = new Sumowanie.Sumowanie(sumaP, limitP);

			bool wynikTestu = obiekt.TestujKwote(dopuszczalna);

			Assert.IsTrue(wynikTestu);

			// A fresh object keeps the second check independent of any state the first TestujKwote
			// call might have changed.
			obiekt = new Sumowanie.Sumowanie(sumaP, limitP);

			wynikTestu = obiekt.TestujKwote(niedopuszczalna);

			Assert.IsFalse(wynikTestu);

		}

	}
}
