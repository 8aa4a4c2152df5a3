/*
 * Builds one SMS batch from a DataTable. Each row's number column is checked by gsmnumber, and
 * rows that fail the check are skipped. The message text comes either from a template whose
 * {column} placeholders are filled from the row, or straight from a message column. That text is
 * then rewritten by strings, and all messages are wrapped with the originator, unicode flag and
 * send time into one SMSInterface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
 


namespace DalleRio
{
    class SMS
    {
      public  SMSInterface prepeareSMSString(DataTable dt, string numbercol, string orginator, bool messagemanual, string manuelmessage, string messagecol, bool futuremessage, DateTime futuremessageval, bool shiftturkish,bool shiftunicode)
        {
            List<SMSMessageInterface> messageCol = new List<SMSMessageInterface>();

            // An empty table, or one where no number passes, still returns an SMSInterface, with
            // an empty message list.
            foreach (DataRow row in dt.Rows)
            {
                //numara düzenleniyor
                gsmnumber valid = new gsmnumber();
                // Only values above zero are kept.
                long numbertobesent = valid.validatenumber(row[numbercol].ToString());

                //eğer numara düzgün ise değişkenlere aktar   
                if (numbertobesent > 0)
                {
                    string smsnumber = numbertobesent.ToString();
                    // In manual mode each name in kolon_adlari is substituted in turn; for
                    // example, with template "Hi {X}" and row value 5 in column X, the text
                    // becomes "Hi 5".
                    var messageText = "";
                    //eğer manuel yaz seçili ise 
                    if (messagemanual)
                    {
                        //Tanımlanmış kolonlar döngüsü için
                        kolon cl = new kolon();
                        //Mesajı düzenlemek için
                        messageText = cl.kolon_adlari.Aggregate(manuelmessage, (current, col_n) => current.Replace("{" + col_n + "}", row[col_n].ToString()));
                    }
                    else
                    {
                        messageText = row[messagecol].ToString();
                    }
                    strings str = new strings();
                    // With shiftturkish, Turkish letters become pipe codes; otherwise they fold to
                    // ASCII letters. Both paths code the same punctuation.
                    messageText = shiftturkish ? str.specialLorrarioConversation_addpharanteses(messageText) : str.specialLorrarioConversation_replacewithaliases(messageText);
                    SMSMessageInterface sms = new SMSMessageInterface(smsnumber, messageText);
                    messageCol.Add(sms);
                }

            }



            // The chosen send time goes only with futuremessage; otherwise the messages go now.
            return new SMSInterface(orginator, shiftunicode, futuremessage ? futuremessageval : DateTime.Now, messageCol);
        }
    }
}
