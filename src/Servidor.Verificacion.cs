/*
 * Checks a serial, a company or a product against a web API under servidorCs, and on a valid
 * serial stores the license details the server returns. Each method sets TLS 1.2, builds its own
 * HttpClient, sends a blocking GET and reads the JSON reply dynamically. A reply whose "Estatus"
 * parses to 1 counts as success. On that success, actualizardatos replaces the configuracion field
 * and writes each value encrypted with the caller's key.
 */
using elnevik;
using Newtonsoft.Json;
using System;
using System.Net.Http;

namespace elnevik
{
    partial class Servidor
    {
        public bool actualizardatos(String empresa, String producto, String serie, String sitio, String peticiones, String llaveCifrado)
        {
            // SecurityProtocol is process-wide, so this setting also applies to every other
            // connection the program opens afterward.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.WebProxy webProxy = new System.Net.WebProxy();
            System.Net.Http.HttpClientHandler httpClientHandler = new HttpClientHandler();
            System.Net.Http.HttpClient ClienteHttp = new HttpClient(httpClientHandler);

            try
            {
                // The serial is appended as a path segment, so a serial of ABC targets servidorCs
                // followed by api/Apiserialserie/ABC.
                System.UriBuilder builder = new UriBuilder(servidorCs + "api/Apiserialserie/" + serie);
                // Values are concatenated exactly as given, so each must already be URL-safe; an &
                // or = inside one would split or change the parameters.
                builder.Query = "producto=" + producto + "&empresa=" + empresa + "&sitio=" + sitio;

                // The call blocks on .Result and the body is read whatever the HTTP status is. A
                // missing or non-numeric Estatus throws, and the catch below turns that into
                // false.
                dynamic response = JsonConvert.DeserializeObject(ClienteHttp.GetAsync(builder.Uri).Result.Content.ReadAsStringAsync().Result);
                if (int.Parse(response["Estatus"]) == 1)
                {
                    // A fresh Configuracion replaces any earlier instance before the keys are
                    // written.
                    this.configuracion = new Configuracion();

                    configuracion.escribirValorPorLlaveJson("Serie", serie, llaveCifrado);
                    // The ?? "" stores an empty string when the server omits the field. "perpetuo"
                    // and "FechaActivacion" have no such fallback.
                    configuracion.escribirValorPorLlaveJson("numUsuarios", (string)response["Usuarios"] ?? "", llaveCifrado);
                    configuracion.escribirValorPorLlaveJson("perpetuo", (string)response["serie_perpetua"], llaveCifrado);
                    // If "tiposhas" is absent, indexing into it throws. The method then returns
                    // false, but the Serie, numUsuarios and perpetuo keys are already written.
                    configuracion.escribirValorPorLlaveJson("TipoLicencia", (string)response["tiposhas"]["display"] ?? "", llaveCifrado);
                    configuracion.escribirValorPorLlaveJson("EstadoLicencia", "Activada", llaveCifrado);
                    configuracion.escribirValorPorLlaveJson("FechaActivacion", (string)response["Fecha_activacion"], llaveCifrado);
                    configuracion.escribirValorPorLlaveJson("FechaVencimiento", (string)response["Fecha_vencimiento"] ?? "", llaveCifrado);
                    configuracion.escribirValorPorLlaveJson("DiasRestantes", (string)response["daysrestant"] ?? "", llaveCifrado);
                    configuracion.escribirValorPorLlaveJson("datos", "1", llaveCifrado);
                    configuracion.escribirValorPorLlaveJson("NombreProducto", (string)response["producto"]["nombre"] ?? "", llaveCifrado);
                    // This limit comes from the caller, not from the server reply.
                    configuracion.escribirValorPorLlaveJson("maxPeticiones", peticiones, llaveCifrado);


                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                // The exception is only printed to the console, so callers see nothing but false.
                Console.WriteLine("Error:" + e);
                return false;
            }
        }

        internal bool verificarempresa(String empresa)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.WebProxy webProxy = new System.Net.WebProxy();
            System.Net.Http.HttpClientHandler httpClientHandler = new HttpClientHandler();
            System.Net.Http.HttpClient ClienteHttp = new HttpClient(httpClientHandler);
            // The request runs outside the try, so a network failure or unreadable body throws to
            // the caller instead of returning false.
            dynamic response = JsonConvert.DeserializeObject(ClienteHttp.GetAsync(servidorCs + "api/Apiserialempresa/" + empresa).Result.Content.ReadAsStringAsync().Result);

            try
            {
                if (int.Parse(response["Estatus"]) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

        }
        
        internal bool verificarproducto(String producto)
        {
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            System.Net.WebProxy webProxy = new System.Net.WebProxy();
            System.Net.Http.HttpClientHandler httpClientHandler = new HttpClientHandler();
            System.Net.Http.HttpClient ClienteHttp = new HttpClient(httpClientHandler);
            // As in verificarempresa, request errors here propagate, and only a bad or absent
            // Estatus yields false.
            dynamic response = JsonConvert.DeserializeObject(ClienteHttp.GetAsync(servidorCs + "api/Apiserialproducto/" + producto).Result.Content.ReadAsStringAsync().Result);


            try
            {
                if (int.Parse(response["Estatus"]) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

        }
    }
}
