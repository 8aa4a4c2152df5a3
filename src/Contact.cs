/*
 * Holds one contact's name, surname, GSM number and note as four freely settable string
 * properties.
 */
using System.Data.Odbc;

namespace DalleRio
{
    /// <summary>
    /// Class containing variables used in contact manager
    /// </summary>
    public class Contact
    {
        /// <summary>
        /// Backing fields, used only by the properties below.
        /// </summary>
        private string name;
        private string surname;
        private string gsmNumber;
        private string note;

        public string Name { get => name; set => name = value; }
        public string Surname { get => surname; set => surname = value; }
        public string GSMNumber { get => gsmNumber; set => gsmNumber = value; }
        public string Note { get => note; set => note = value; }
        /// <summary>
        /// Stores each argument as given through its property, with no null, empty or format check.
        /// </summary>
        public Contact(string name, string surname, string gsmnumber, string note)
        {
            this.Name = name;
            this.Surname = surname;
            this.GSMNumber = gsmnumber;
            this.Note = note;
        }
    }

}
