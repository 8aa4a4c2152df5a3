/*
 * Holds text helpers and DevExpress message boxes for the add-in. The two conversion methods
 * rewrite message text by walking parallel from/to arrays and replacing each entry in array order.
 * The dialog helpers show a message with a Yes/No, information or error box, and SonucGoster picks
 * information or error from a Response's ResponseResult.
 */
using System;
using System.Text.RegularExpressions;

namespace DalleRio
{
    class strings
    {
        #region Sayı sayısal karakter dönüşümleri

        public string cleanUnusedCharacters(string str)
        {
            // Keeps only digits, ASCII letters, the listed Turkish letters and spaces; for
            // example, "a-b!1" becomes "ab1".
            return Regex.Replace(str, @"[^0-9a-zA-ZÖÇŞİĞÜöçşığü ]+", "");
        }
        public string specialLorrarioConversation_addpharanteses(string str)
        {
            
            // The arrays pair by index and must stay the same length, since the loop uses only
            // this one's Length. No from-entry holds a digit or "|", so codes inserted earlier are
            // not changed by later passes. "\r\n" is matched only as a pair, so a lone "\r" or
            // "\n" is left as it is.
            string[] replacements_from = { "\r\n", "Ğ", "İ", "Ş", "Ç", "Ü", "Ö", "ı", "ğ", "ş", "ç", "ü", "ö", "^", "~", "}", "{", "?", ">", "=", "<", ";", ":", "/", "-", "+", "*", ")", "(", "&", "%", "#", "'", "!", "_", "€", "$", "£", "@" };
            string[] replacements_to = { "|61|", "|73|", "|72|", "|71|", "|70|", "|69|", "|68|", "|67|", "|66|", "|65|", "|64|", "|63|", "|62|", "|51|", "|49|", "|47|", "|46|", "|45|", "|44|", "|43|", "|42|", "|41|", "|40|", "|39|", "|38|", "|36|", "|35|", "|34|", "|33|", "|31|", "|30|", "|28|", "|27|", "|26|", "|14|", "|05|", "|03|", "|02|", "|01|" };
            string finalstring = str;
           


            for (int i = 0; i < replacements_from.Length; i++)
            {
                finalstring = finalstring.Replace(replacements_from[i], replacements_to[i]);
            }

            return finalstring;
        }
        public string specialLorrarioConversation_replacewithaliases(string str)
        {
            // Turkish letters fold to plain letters, so "Şeker" becomes "Seker". Line breaks are
            // not in this table and pass through unchanged.
            string[] replacements_from = {"Ö", "Ç", "Ş", "İ", "Ğ", "Ü", "ö", "ç", "ş", "ı", "ğ", "ü", "^", "~", "}", "{", "?", ">", "=", "<", ";", ":", "/", "-", "+", "*", ")", "(", "&", "%", "#", "'", "!", "_", "€", "$", "£", "@" };
            string[] replacements_to = { "O", "C", "S", "I", "G", "U", "o", "c", "s", "i", "g", "u", "|51|", "|49|", "|47|", "|46|", "|45|", "|44|", "|43|", "|42|", "|41|", "|40|", "|39|", "|38|", "|36|", "|35|", "|34|", "|33|", "|31|", "|30|", "|28|", "|27|", "|26|", "|14|", "|05|", "|03|", "|02|", "|01|" };
            string finalstring = str;
           


            for (int i = 0; i < replacements_from.Length; i++)
            {
                finalstring = finalstring.Replace(replacements_from[i], replacements_to[i]);
            }

            return finalstring;
        }
        #region [FORM]Sorular ve cevaplar
        public bool SoruSor(string mesaj)
        {
            // Returns true only for Yes; any other result gives false.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(mesaj, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                return true;
            }

            return false;
        }
        public void BilgiGoster(string mesaj)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(mesaj, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

        }
        public void HataGoster(string mesaj)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(mesaj, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        public void SonucGoster(Response response)
        {
            if (response.ResponseResult)
            {
                BilgiGoster(response.ResponseString);
            }
            else
            {
                HataGoster(response.ResponseString);
            }
        }
        #endregion
        #endregion
    }
}
