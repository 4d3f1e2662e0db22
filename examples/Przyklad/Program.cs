/*
 * Parses a limit and amounts from the arguments with the invariant culture, passes each amount to
 * both summing classes starting from zero, and prints each rejection and both final sums.
 */
using System;
using System.Globalization;
using AsystentZakupów;

// Przykład: dotnet run --project examples/Przyklad -- LIMIT KWOTA...
class Program
{
    static void Main(string[] args)
    {
        CultureInfo kultura = CultureInfo.InvariantCulture;
        decimal limit = decimal.Parse(args[0], kultura);
        Sumowanie.Sumowanie sumowanie = new Sumowanie.Sumowanie(0, limit);
        AutoSumowanie autoSumowanie = new AutoSumowanie(0, limit);

        for (int i = 1; i < args.Length; i++)
        {
            decimal kwota = decimal.Parse(args[i], kultura);

            // Checking first means DodajKwotę never throws here, and negative amounts pass this
            // check while AutoSumowanie rejects them, so with limit 10 and amounts -5, 12 the sums
            // end as 7 and 0.
            if (sumowanie.TestujKwote(kwota))
                sumowanie.DodajKwotę(kwota);
            else
                Console.WriteLine("Sumowanie odrzuca " + kwota.ToString(kultura));

            try
            {
                autoSumowanie.Dodaj(kwota);
            }
            catch (ArgumentException wyjątek)
            {
                Console.WriteLine("AutoSumowanie odrzuca " + kwota.ToString(kultura) + ": " + wyjątek.Message);
            }
        }

        Console.WriteLine("Sumowanie.Suma = " + sumowanie.Suma.ToString(kultura));
        Console.WriteLine("AutoSumowanie.Suma = " + autoSumowanie.Suma.ToString(kultura));
    }
}
