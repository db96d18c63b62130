/*
 * Requests the values list from a local web API, blocking on each call with .Result, then prints
 * the raw body and each parsed string, or the status code and reason on failure.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;

namespace ConsoleApplication1
{
    class client
    {
        static void Main(string[] args)
        {
            var client = new HttpClient();
            // The trailing slash keeps api/values resolving beneath this address.
            client.BaseAddress = new Uri("http://localhost:1078/");
            // Add an Accept header for JSON format.
            client.DefaultRequestHeaders.Accept.Add(
            new MediaTypeWithQualityHeaderValue("application/Json"));

            // List all values.
            HttpResponseMessage response = client.GetAsync("api/values").Result;
            if (response.IsSuccessStatusCode)
            {
                var body = response.Content.ReadAsStringAsync().Result;
                Console.Write(string.Format("\n  {0}", body));
                // GetAsync buffered the content, so it can be read again, now as a JSON string
                // array.
                var values = response.Content.ReadAsAsync<IEnumerable<string>>().Result;
                foreach (var value in values)
                {
                    Console.Write(string.Format("\n  {0}", value));
                }
            }
            else
            {
                // For example, a missing route prints 404 (Not Found).
                Console.Write(string.Format("\n  {0} ({1})",
                   (int) response.StatusCode, response.ReasonPhrase));
            }
            Console.Write("\n\n");
        }
    }
}
