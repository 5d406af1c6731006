/*
 * Looks up a serial number with an HTTP GET to the server at servidorCs, shared with the rest of
 * the partial class. It turns the JSON reply into an object array whose first slot is a status
 * code. That slot is 1 when eight client fields follow, 2 on its own, and 0 when the call fails or
 * the status is any other value.
 */
using elnevik;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Management;
using System.Net.Http;
using System.Windows.Forms;


namespace elnevik
{
    partial class Servidor
    {
        public Object[] datosserie(string serie)
        {
            // Callers read index 0 to decide what happened, so this default of 0 is what they get
            // for errors or unknown statuses.
            object[] result = { 0 };

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12; //fuerza el uso de TLS 1.2 en caso de que no se encuentre como por default en las pc actuales

            try
            {
                HttpClient client = new HttpClient();
                client.DefaultRequestHeaders.Add("api-key", "API_KEY_PLACEHOLDER");
                // Both .Result calls block until the reply body has been read, and the serial is
                // appended to the URL as given.
                var resultado = client.GetAsync(servidorCs + "api/datos-serie/" + serie).Result.Content.ReadAsStringAsync().Result;

                dynamic datos = JsonConvert.DeserializeObject(resultado);

                string status = datos["estatus"];

                // A missing or non-numeric estatus makes int.Parse throw, and the catch then
                // leaves the result as {0}.
                if (int.Parse(status) == 1)
                {
                    // The slots are in a fixed order, with cliente at 1 through distribuidor at 8,
                    // and null fields become empty strings, so this array always has nine entries.
                    result = new object[]
                    {
                    1,
                    (datos["data"]["cliente"] == null ? string.Empty : (string)datos["data"]["cliente"]),
                    (datos["data"]["rfc"] == null ? string.Empty : (string)datos["data"]["rfc"]),
                    (datos["data"]["razon"] == null ? string.Empty : (string)datos["data"]["razon"]),
                    (datos["data"]["domicilio" ] == null ? string.Empty : (string)datos["data"]["domicilio"]),
                    (datos["data"]["contacto" ] == null ? string.Empty : (string)datos["data"]["contacto"]),
                    (datos["data"]["telefono" ] == null ? string.Empty : (string)datos["data"]["telefono"]),
                    (datos["data"]["correo" ] == null ? string.Empty : (string)datos["data"]["correo"]),
                    (datos["data"]["distribuidor" ] == null ? string.Empty : (string)datos["data"]["distribuidor"])
                    };
                
                }
                else if (int.Parse(status) == 2)
                {
                    // Only slot 0 changes, so this result stays a single element.
                    result[0] = 2; // licencia ya registrada
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error:" + ex);
            }

            return result;
        }

    }
}
