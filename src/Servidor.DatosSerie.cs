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
            int b = 0;
            object[] result = new object[] { b };

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12; //fuerza el uso de TLS 1.2 en caso de que no se encuentre como por default en las pc actuales

            HttpClient client = new HttpClient();
            client.DefaultRequestHeaders.Add("api-key", "API_KEY_PLACEHOLDER");
            var resultado = client.GetAsync(servidorCs + "api/datos-serie/" + serie).Result.Content.ReadAsStringAsync().Result;

            dynamic dlts = JsonConvert.DeserializeObject(resultado);

            string status = dlts["estatus"];

            if (int.Parse(status) == 1)
            {
                result = new object[]
                {
                1,
                (dlts["data"]["cliente"] == null ? string.Empty : (string)dlts["data"]["cliente"]),
                (dlts["data"]["rfc"] == null ? string.Empty : (string)dlts["data"]["rfc"]),
                (dlts["data"]["razon"] == null ? string.Empty : (string)dlts["data"]["razon"]),
                (dlts["data"]["domicilio" ] == null ? string.Empty : (string)dlts["data"]["domicilio"]),
                (dlts["data"]["contacto" ] == null ? string.Empty : (string)dlts["data"]["contacto"]),
                (dlts["data"]["telefono" ] == null ? string.Empty : (string)dlts["data"]["telefono"]),
                (dlts["data"]["correo" ] == null ? string.Empty : (string)dlts["data"]["correo"]),
                (dlts["data"]["distribuidor" ] == null ? string.Empty : (string)dlts["data"]["distribuidor"])
                };
                
            }
            else if (int.Parse(status) == 2)
            {
                b = 2;
                result[0] = b; // licencia ya registrada
            }

            return result;
        }

    }
}
