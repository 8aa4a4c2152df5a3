using System;
using System.Linq;
using System.Net;
using System.Text;

namespace DalleRio
{
    class postrequest
    {
        /// <summary>
        /// Sends postdata as a UTF-8 form body and decodes the reply as UTF-8. WebClient throws on
        /// transport errors and on non-success HTTP statuses.
        /// </summary>
        public Response postRequest(string url, string postdata)
        {
            using (var client = new WebClient())
            {
                client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");

                // Convert the posted string to a byte array
                byte[] byte_data = Encoding.UTF8.GetBytes(postdata);

                // Upload the request and get the response byte array
                byte[] response = client.UploadData(url, "POST", byte_data);

                // Convert the response byte array into a string
                char[] chars = Encoding.UTF8.GetChars(response);
                String string_data = new string(chars);

                // Creates a new response class to store the post result and result boolean
                return new Response(string_data);
            }
        }
    }
    public class Response
    {
        public Response(String result)
        {
            this.ResponseString = result;
            // "HATA" anywhere in the text, in any case, marks the result as failed. A null result
            // throws.
            this.ResponseResult = !result.Trim().ToUpper().Contains("HATA");
        }
        public String ResponseString { get; set; }
        public bool ResponseResult { get; set; }
    }
}
