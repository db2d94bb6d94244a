/*
 * Creates a Persoana, copies it through Clone, gives the copy an earlier birth date and prints
 * CompareTo's result, then prints a formatted sum and replaces the first object through a ref
 * parameter.
 */
using System;

namespace Laborator2prop
{
	internal class Program
	{
		private static void Afisare (ref Laborator2.Persoana p)
		{
			// Because p is ref, this new object replaces p1 in Main.
			p = new Laborator2.Persoana ();
			p.Nume = "MHI";
			Console.WriteLine (p.Nume);
			Console.ReadLine ();
		}

		private static void Suma (int decimals, params int[] numbers)
		{
			int sum = 0;
			foreach (int x in numbers)
				sum += x;

			// Builds a custom format: decimals 2 yields "0.00", so Suma(2, 3, 4) prints 7 with two
			// decimal places.
			string str = "0";
			if (decimals > 0) str += ".";
			for (int i = 0; i < decimals; i++)
				str += "0";

			Console.WriteLine (sum.ToString (str));
		}

		private static void Main (string[] args)
		{
			Laborator2.Persoana p1 = new Laborator2.Persoana ();
			p1.Nume = "Mihai";
			p1.DataNasterii = new DateTime (1988, 6, 14);

			Laborator2.Persoana p2 = (Laborator2.Persoana)p1.Clone ();
			p2.DataNasterii = new DateTime (1987, 6, 14);

			Console.WriteLine (p1.CompareTo (p2));
			Console.ReadLine ();
			Suma (2, 3, 4);
			Afisare (ref p1);
		}
	}
}
