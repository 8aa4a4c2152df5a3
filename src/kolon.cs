using System;
using System.Collections.Generic;

namespace DalleRio
{
    /// <summary>
    /// Supplies the column letters A to Z for pickers.
    /// </summary>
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
            // The placeholder goes first, ahead of the letters.
            myCollection.Insert(0, "--Seçin--");
            return myCollection;
        }

        public void kolonekle(string str)
        {
            // Added names go to the front, before any placeholder already inserted.
            myCollection.Insert(0,str);
        }
    }
}
