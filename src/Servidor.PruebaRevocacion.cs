/*
 * Talks to a licensing web service over HTTPS, whose base address comes from the "servidorCs" app
 * setting or the built-in fallback. It requests trial serials, downloads images, looks up company
 * names and client data for a serial, and revokes a serial at a site. Each method forces TLS 1.2,
 * creates its own HttpClient or WebRequest, blocks on .Result, and reads the JSON reply through
 * dynamic indexing. Outcomes come back as object arrays led by 1 or 0, or as a bare int, string or
 * Bitmap. Trial requests and client lookups also write to local configuration through
 * Configuracion. Exceptions are caught and turned into 0, null or "" results.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Net.Http;
using System.Collections.Generic;
using System.Management;
using System.Configuration;

namespace elnevik
{
    partial class Servidor
    {

        /// <summary>
        /// Sent as the "llave" form field only by aplicarRevocacion; the llave parameters of the
        /// other methods are a separate value used for local configuration.
        /// </summary>
        private static readonly string LLAVE_PAGINAWEBCS = "LLAVE_PAGINA_WEB_PLACEHOLDER";

        // Produccion Https
        string servidorCs = ConfigurationManager.AppSettings["servidorCs"] ?? "https://licenciamiento.example/";
        /// <summary>
        /// Returns {1, ""} when the server grants a serial, {0, server "errors"} when it refuses,
        /// or {0, exception message} on any failure, so callers can always read two elements. The
        /// llave argument is never sent to the server; it only keys the local save.
        /// </summary>
        internal object[] solicitudPrueba(string empresa, string producto,
            string llave, string sitio, string rfc, string razonSocial,
            string Domicilio, string Contacto, string Telefono, string Correo, string NombreDistribuidor, int peticionMaxima)
        {
            // Solicitud de serie de prueba al servidor
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            WebProxy proxy = new WebProxy();
            HttpClientHandler handler = new HttpClientHandler
            {
            };
            HttpClient client = new HttpClient(handler);
            try
            {
                // Maps parameters to the endpoint's field names: empresa is sent as "cliente" and
                // NombreDistribuidor as "Distribuidor".
                var values = new Dictionary<string, string>
                        {
                            { "producto", producto},
                            { "Sitio", sitio},
                            { "cliente", empresa},
                            { "Razonsocial", razonSocial},
                            { "RFC", rfc},
                            { "Contacto", Contacto},
                            { "Telefono", Telefono},
                            { "Domicilio", Domicilio},
                            { "Correo", Correo},
                            { "Distribuidor", NombreDistribuidor}
                        };

                var content = new FormUrlEncodedContent(values);
                // .Result blocks the calling thread until the reply arrives; the status code is
                // not checked, so any body is parsed, and a reply that is not JSON or lacks
                // "Estatus" ends in the catch block.
                var response = client.PostAsync(servidorCs + "api/Apiserialprueba", content).Result;
                Console.WriteLine("Datos Enviados");
                var result = response.Content.ReadAsStringAsync().Result;
                dynamic array = JsonConvert.DeserializeObject(result);

                // Only 1 counts as success; 0 or any other value takes the error branch.
                if (int.Parse((string)array["Estatus"]) == 1)
                {
                    string serie = array["serie"];
                    // si la serie se obtuvo correctamente se intentara registrar
                    // la primera version de prueba se limitara a 30 peticiones
                    string version = "1";
                    // Passed as strings to guardarDatosActivacion together with the serial
                    // returned by the server.
                    string peticiones = "30";

                    // se intentara registrar los datos en la base de datos y guardar en JSON
                    Configuracion configuracion = new Configuracion();
                    configuracion.guardarDatosActivacion(peticiones, version, serie, llave);

                    object[] datosActivacion = { 1, "" };
                    return datosActivacion;
                }
                else
                {
                    object[] datosActivacion = {
                        0,
                        array["errors"]
                    };
                    return datosActivacion;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error:" + ex);
                object[] datosActivacion = { 0, ex.Message };
                return datosActivacion;
            }
        }
        /// <summary>
        /// Downloads ruta, taken relative to servidorCs, and decodes it as an image; on any failure
        /// it shows the message in a dialog and returns null, so callers must handle null.
        /// </summary>
        internal Bitmap cargarimagenservidor(string ruta)
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var request = WebRequest.Create(servidorCs + ruta);

                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var imagen = Bitmap.FromStream(stream))

                    return new Bitmap(imagen); //copia que no depende del flujo, que se cierra al salir
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Makes two requests: the product JSON from api/Apiserialproducto/{producto}, whose
        /// "imagen" path is then downloaded like cargarimagenservidor.
        /// </summary>
        internal Bitmap cargarImagenProducto(string empresa, string producto)
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpClient client = new HttpClient();
                var respuestaProducto = client.GetAsync(servidorCs + "api/Apiserialproducto/" + producto).Result;

                var resultproducto = respuestaProducto.Content.ReadAsStringAsync().Result;

                dynamic datosProducto = JsonConvert.DeserializeObject(resultproducto);

                string rutadeimagen = datosProducto["imagen"];

                // An empty path means the product has no image, and null is returned without a
                // second request.
                if (rutadeimagen == "")
                {
                    //no exite imagen
                    return null;
                }
                var request = WebRequest.Create(servidorCs + rutadeimagen);

                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var imagen = Bitmap.FromStream(stream))

                    return new Bitmap(imagen); //copia que no depende del flujo, que se cierra al salir
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Returns the "Nombre" field for the company, or "" after logging to the console; unlike
        /// the image loaders, it shows no dialog.
        /// </summary>
        internal string cargarempresa(string empresa)
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpClient client = new HttpClient(new HttpClientHandler());
                var respuestaEmpresa = client.GetAsync(servidorCs + "api/Apiserialempresa/" + empresa).Result;
                var resultempresa = respuestaEmpresa.Content.ReadAsStringAsync().Result;
                dynamic datosEmpresa = JsonConvert.DeserializeObject(resultempresa);
                return datosEmpresa["Nombre"];
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return "";
            }
        }
        /// <summary>
        /// On "Estatus" 1 it returns nine elements, 1 then RFC, Razon_social, Domicilio, Contacto,
        /// Telefono, Correo, Distribuidor and cliente, and clears "Estado" under llave. On 0 it
        /// marks "Estado" as "N" and shows an error. Any other status returns {0} with no change.
        /// Failure shapes differ ({0} versus nine elements), so callers must check the first
        /// element before reading further.
        /// </summary>
        internal object[] obtenerDatosCliente(string empresa,string producto,string serie, string sitio, string llave)
        {
            try
            {
                // Assigned to the shared field before any network call, so the catch block writes
                // through this same instance.
                configuracion = new Configuracion();
                object[] regreso = { 0 };

                UriBuilder uri = new UriBuilder(servidorCs + "api/Apiserialserie/" + serie);
                // Example: serie "A1", producto "P", empresa "E", sitio "S" gives
                // .../api/Apiserialserie/A1?producto=P&empresa=E&sitio=S.
                uri.Query = "producto=" + producto + "&empresa=" + empresa + "&sitio=" + sitio;

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                HttpClient client = new HttpClient(new HttpClientHandler());
                

                var respuestaSerie = client.GetAsync(uri.Uri).Result;
                var resultserie = respuestaSerie.Content.ReadAsStringAsync().Result;
                dynamic datosSerie = JsonConvert.DeserializeObject(resultserie);
                string consultaEstatusServidor = datosSerie["Estatus"];
                if (int.Parse(consultaEstatusServidor) == 1)
                {

                    object[] datosCliente = {
                    1,
                    datosSerie["RFC"],
                    datosSerie["Razon_social"],
                    datosSerie["Domicilio"],
                    datosSerie["Contacto"],
                    datosSerie["Telefono"],
                    datosSerie["Correo"],
                    datosSerie["Distribuidor"],
                    datosSerie["cliente"]
                    };

                    configuracion.escribirValorPorLlaveJson("Estado", "", llave);
                    Console.WriteLine(datosCliente);
                    return datosCliente;
                }
                else if(int.Parse(consultaEstatusServidor) == 0)
                {
                    configuracion.escribirValorPorLlaveJson("Estado", "N", llave);
                    MessageBox.Show("No se ha podido acceder ha esta serie", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reached for status 0 and for any status other than 1 or 0.
                return regreso;
            }
            catch (Exception ex)
            {
                // en el catch se valida si existe conexion a internet, ya que sin ella
                // no tiene sentido mostrar el error de acceso a la serie

                if (conexionInternet())
                {
                    MessageBox.Show("No se ha podido acceder ha esta serie", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    configuracion.escribirValorPorLlaveJson("Estado", "N", llave);
                }
                Console.WriteLine(ex.Message);
                // Same length as the success array, filled with empty strings after the leading 0.
                object[] datosCliente = { 0, "", "", "", "", "", "", "", "" };
                return datosCliente;
            }
        }
        /// <summary>
        /// Asks the server to revoke serieActual for sitio and returns the server's "Estatus" as an
        /// int. Any exception also returns 0, so a server refusal and a failed call look the same
        /// to the caller.
        /// </summary>
        internal int aplicarRevocacion(string serieActual, string sitio)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var cliente = new HttpClient(new HttpClientHandler());
            try
            {
                var content = new FormUrlEncodedContent(new Dictionary<string,string>() { { "llave", LLAVE_PAGINAWEBCS }, { "serie", serieActual }, { "sitio", sitio }, { "dispositivo", "1" } });
                // HttpClient.DeleteAsync takes no body, so the DELETE is built as an
                // HttpRequestMessage to carry the form fields; all calls block on .Result.
                var result = cliente.SendAsync(new HttpRequestMessage(HttpMethod.Delete, servidorCs + $"api/ApiseriesbySeries/{serieActual}") { Content = content }).Result.Content.ReadAsStringAsync().Result;
                dynamic datos = JsonConvert.DeserializeObject(result);
            


                return int.Parse((string)datos["Estatus"]);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error:" + ex);
                return 0;
            }
        }
    }
}
