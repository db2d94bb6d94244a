/*
 * Runs the lab programs' entry points with scripted console input and checks what they print, and
 * tests Persoana ordering directly. Every program run goes through Ruleaza, which redirects the
 * console, invokes the entry point and restores the streams.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Laborator2.Tests
{
   // Every test that swaps the console stays in this class, so none of them run at the same time.
   public class ProgramTests
   {
      /// <summary>
      /// Returns everything the program prints for the given input. The console streams are
      /// process-wide, so the originals are saved first and restored in finally even when the
      /// program throws.
      /// </summary>
      private static string Ruleaza(Assembly asm, string intrare)
      {
         TextReader inVechi = Console.In;
         TextWriter outVechi = Console.Out;
         StringWriter iesire = new StringWriter();
         Console.SetIn(new StringReader(intrare));
         Console.SetOut(iesire);
         try
         {
            // DoNotWrapExceptions lets the program's own exception reach the caller instead of a
            // TargetInvocationException.
            asm.EntryPoint.Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { new string[0] }, null);
         }
         finally
         {
            Console.SetIn(inVechi);
            Console.SetOut(outVechi);
         }
         return iesire.ToString();
      }

      private static readonly Assembly laborator2 = typeof(Persoana).Assembly;

      [Fact]
      public void Laborator2_SorteazaCopiazaSiGasestePersoanaCuId2()
      {
         string iesire = Ruleaza(laborator2, "5\n2\n9\n1\n7\nAna\nBogdan\nCristi\nDana\nElena\n\n");
         // Output ends with a newline, so the split leaves a trailing empty string that the slices
         // below expect.
         string[] linii = iesire.Split(Environment.NewLine);

         Assert.Contains("1; 2; 5; 7; 9; ", iesire);
         Assert.Contains("0; 0; 1; 2; 5; 7; 9; ", iesire);
         Assert.Contains("1 2 5 7 9 ", linii);
         Assert.Contains("-1 -2 -5 -7 -9 ", linii);
         int ana = Array.FindIndex(linii, l => l.EndsWith("Ana"));
         // With ids 5,2,9,1,7 paired in order with the names, the repeated Bogdan is the person
         // with id 2.
         Assert.Equal(new[] { "Bogdan", "Cristi", "Dana", "Elena", "Bogdan", "" }, linii[(ana + 1)..]);

         // A repeated 2 keeps the first person with id 2; with no 2 the names end the output.
         linii = Ruleaza(laborator2, "5\n2\n2\n1\n7\nA\nB\nC\nD\nE\n\n").Split(Environment.NewLine);
         Assert.Equal(new[] { "D", "E", "B", "" }, linii[^4..]);
         linii = Ruleaza(laborator2, "5\n3\n9\n1\n7\nA\nB\nC\nD\nE\n\n").Split(Environment.NewLine);
         Assert.Equal(new[] { "C", "D", "E", "" }, linii[^4..]);
      }

      [Fact]
      public void Laborator2_IntrareGresitaOpresteProgramul()
      {
         // The second value is not a number, so parsing fails and the FormatException escapes
         // Ruleaza unchanged.
         Assert.Throws<FormatException>(() => Ruleaza(laborator2, "5\ndoi\n"));
      }

      [Fact]
      public void Persoana_CompareTo_DupaVarsta()
      {
         Persoana p = new Persoana { DataNasterii = new DateTime(1988, 6, 14) };
         Persoana maiBatrana = new Persoana { DataNasterii = new DateTime(1987, 6, 14) };
         Persoana maiTanara = new Persoana { DataNasterii = new DateTime(1990, 1, 1) };

         // An earlier birth date compares as smaller, so p is greater than the older person.
         Assert.Equal(1, p.CompareTo(maiBatrana));
         Assert.Equal(-1, p.CompareTo(maiTanara));
         Assert.Equal(0, p.CompareTo(new Persoana { DataNasterii = p.DataNasterii }));
         Assert.Equal(-1, p.CompareTo(null));
         Assert.Equal(-1, p.CompareTo("Mihai"));

         Persoana[] pers = { maiTanara, p, maiBatrana };
         // An ascending sort therefore puts the oldest person first.
         Array.Sort(pers);
         Assert.Equal(new[] { maiBatrana, p, maiTanara }, pers);
      }

      [Fact]
      public void Laborator2prop_ComparaClonaSumaSiAfisare()
      {
         // Loads the second program by assembly name and gives it only blank input lines.
         string iesire = Ruleaza(Assembly.Load("Laborator2prop"), "\n\n");

         Assert.Equal(new[] { "1", "7.00", "MHI", "" }, iesire.Split(Environment.NewLine));
      }
   }
}
