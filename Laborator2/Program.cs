/*
 * Reads five integers from the console, sorts and prints them, then copies them into a wider array
 * and a two-row matrix of values and negations. It then builds one person per sorted value, naming
 * each from console input, lists the names and indexes the persons by id.
 */
using System;

namespace Laborator2
{
   class Program
   {
      static void Main(string[] args)
      {
         // vectori
         int[] tab = new int[5];
         int i = 0;
         while(i < tab.Length)
         {
            Console.Write("v[{0}]=", i);
            // int.Parse throws on input that is not a whole number, which ends the program.
            tab[i] = int.Parse(Console.ReadLine());
            i++;
         }

         // Sorting is in place, so every later loop sees the values in ascending order.
         Array.Sort(tab);

         foreach(int k in tab)
         {
            Console.Write("{0}; ", k);
         }

         int[,] mat = new int[2,5];

         // vectori

         int[] tab2 = new int[7];

         // Values land at indices 2 to 6 while 0 and 1 keep the default 0: inputs 5,3,1,4,2 print
         // 0; 0; 1; 2; 3; 4; 5;.
         tab.CopyTo(tab2, 2);

         Console.WriteLine();

         foreach(int k in tab2)
         {
            Console.Write("{0}; ", k);
         }

         // matrice

         int j = 0;
         foreach(int k in tab)
         {
            mat[0, j] = k;
            mat[1, j] = -k;
            j++;
         }

         Console.WriteLine();

         for(i = 0; i < mat.GetLength(0); i++)
         {
            for(j = 0; j < mat.GetLength(1); j++)
            {
               Console.Write("{0} ", mat[i,j]);
            }
            Console.WriteLine();
         }

         // jagged array

         int[][] jagged_array = new int[2][];

         // vectori de obiecte

         Persoana[] pers = new Persoana[5];

         j = 0;
         foreach(int k in tab)
         {
            pers[j] = new Persoana();
            pers[j].Id = k;
            Console.Write("Numele pentru id-ul {0}: ", k);
            pers[j].Nume = Console.ReadLine();
            // With the same date for everyone, CompareTo would rank all five as equal.
            pers[j].DataNasterii = DateTime.Today;
            j++;
         }

         // liste de obiecte

         System.Collections.Generic.List<Persoana> lp = new System.Collections.Generic.List<Persoana>();

         lp.InsertRange(0, pers);

         // enumerator

         foreach (Persoana p in lp)
         {
            Console.WriteLine(p.Nume);
         }

         // dictionary

         System.Collections.Generic.Dictionary<int, Persoana> dic = new System.Collections.Generic.Dictionary<int,Persoana>();

         foreach (Persoana p in lp)
         {
            // A repeated id keeps the first person that has it.
            dic.TryAdd(p.Id, p);
         }

         // A name is printed only when one of the five inputs was exactly 2.
         if(dic.ContainsKey(2))
         {
            Console.WriteLine(dic[2].Nume);
         }

         // Blocks until a line is entered before Main returns.
         Console.ReadLine();
      }
   }
}
