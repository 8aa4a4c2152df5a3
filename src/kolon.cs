/*
 * Supplies the letter column names A to Z for pickers and for tables built from sheet ranges.
 * myCollection starts as a copy of those letters; kolonlariver and kolonekle add entries at its
 * front, and doldur puts a list into a ComboBox.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DalleRio
{
    class kolon
    {
        private List<String> myCollection = new List<String>();

        public String[] kolon_adlari;

        public kolon()
        {
            kolon_adlari = new string[] {
                "A","B","C","D","E","F","G","H","I","J",
                "K","L","M","N","O","P","Q","R","S","T",
                "U","V","W","X","Y","Z"
            };

            foreach (string str in kolon_adlari)
            {
                myCollection.Add(str);
            }
        }

        public List<String> kolonlariver()
        {
            // Each call inserts another placeholder at index 0 and hands back the list itself, not
            // a copy.
            myCollection.Insert(0, "--Seçin--");
            return myCollection;
        }

        public void kolonekle(string str)
        {
            myCollection.Insert(0,str);
        }

        /// <summary>
        /// The range's cells as a table with columns A to Z, one row per sheet row.
        /// </summary>
        public DataTable tabloyap(Microsoft.Office.Interop.Excel.Range range)
        {
            DataTable dt = new DataTable();
            foreach (string str in kolon_adlari)
            {
                dt.Columns.Add(str);
            }
            // Value2 of a multi-cell range is a 1-based two-dimensional array; cells past column Z
            // are dropped, and Convert.ToString turns empty cells into empty strings.
            object[,] values = (object[,])range.Value2;
            for (int r = 1; r <= values.GetLength(0); r++)
            {
                DataRow row = dt.NewRow();
                for (int c = 1; c <= Math.Min(values.GetLength(1), kolon_adlari.Length); c++)
                {
                    row[c - 1] = Convert.ToString(values[r, c]);
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// Fills a picker with the list and selects its first item.
        /// </summary>
        public static void doldur(System.Windows.Forms.ComboBox combo, List<String> liste)
        {
            combo.Items.AddRange(liste.ToArray());
            // The list must have at least one item, or setting the index throws.
            combo.SelectedIndex = 0;
        }
    }
}
