using System;

namespace Laborator2
{
   public class Persoana : ICloneable, IComparable
   {
      #region prop

      // variabile membru
      private int id;
      private string nume;
      private DateTime data_nasterii;

      // proprietati

      public int Id
      {
         get { return id; }
         set { id = value; }
      }

      public string Nume
      {
         get { return nume; }
         set { nume = value; }
      }

      public DateTime DataNasterii
      {
         get { return data_nasterii; }
         set { data_nasterii = value; }
      }

      #endregion

      #region metode

      public object Clone()
      {
         return MemberwiseClone();
      }

      /// <summary>
      /// Larger elapsed days in the argument means this person is younger and sorts after it; e.g.
      /// 100 days against 40 returns 1.
      /// </summary>
      public int CompareTo(object o)
      {
         // vezi cat timp e trecut de cind s-a nascut
         //   o persoana este mai mica decit cealalta daca
         //   "a mai trait" fata de cealalta

         if(o is Persoana)
         {
            Persoana pers = (Persoana)o;

            // Both spans read the clock separately, but only whole days are compared, so the small
            // gap rarely matters.
            TimeSpan trait1 = DateTime.Now - pers.data_nasterii;
            TimeSpan trait2 = DateTime.Now - data_nasterii;
            if(trait1.Days > trait2.Days)
            {
               return 1;
            }
            if(trait1.Days < trait2.Days)
            {
               return -1;
            }
            return 0;
         }
         // Anything that is not a Persoana, null included, makes this instance sort first.
         return -1;
      }

      #endregion
   }
}
