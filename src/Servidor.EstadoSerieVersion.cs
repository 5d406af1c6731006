/*
 * Asks a licensing server over HTTPS whether a serial number is valid for a product, company and
 * site, and returns true only when the server reports status 1 and the license has not run out.
 * Along the way it may show an update notice or a low-days warning. On success it stores the
 * license details through the shared configuracion field, encrypted with the caller's key. Any
 * exception is written to the console and treated as a failed check.
 */
using elnevik;
using Newtonsoft.Json.Linq;
using System;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Web;
using System.Windows.Forms;

namespace elnevik
{
    partial class Servidor
    {

        public bool solicitarEstadoServidor(string empresa, string producto, string serie, string sitio, string llaveCifrado, System.Reflection.Assembly asb)
        {
            // Sets TLS 1.2 for the whole process, so every later connection in the application
            // uses it too.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            
            WebProxy proxyObject = new WebProxy();
            var httpClientHandler = new HttpClientHandler();
            var client = new HttpClient(httpClientHandler);
            try
            {
                // Each call replaces the shared configuracion field, and the steps below read and
                // write through this new instance.
                configuracion = new Configuracion();

                // servidorCs is joined directly to the path, so it needs a trailing slash.
                var builder = new UriBuilder(servidorCs + "api/Apiserialserie/" + serie);

                // The calling assembly's version is sent so the server can judge whether an update
                // exists.
                builder.Query = "producto=" + producto + "&empresa=" + empresa + "&sitio=" + sitio + "&version=" + asb.GetName().Version.ToString();

                // Blocks the calling thread until the response arrives. The body is parsed
                // whatever the status code, and a non-JSON body throws into the catch.
                HttpResponseMessage resultado = client.GetAsync(builder.Uri).Result;


                dynamic datos = Newtonsoft.Json.JsonConvert.DeserializeObject(resultado.Content.ReadAsStringAsync().Result);


                string estado = datos["Estatus"];

                // int.Parse throws on a missing status, which the catch turns into false.
                if (int.Parse(estado) == 1)
                {
                    string dias = datos["daysrestant"];

                    string tiposhas = (string)datos["tiposhas"]["id"];

                    string perpetuo = datos["serie_perpetua"];

                    // When the server sends no update data, the stored last-call value is cleared,
                    // so the next update notice starts its count again.
                    if (datos["actualizacion"] != null)
                    {
                        string version = datos["producto"]["splash"];
                        if (version != null && version != "")
                        {

                            DateTime fechaActual = DateTime.Today;

                            string ultimallamada = configuracion.obtenerValorPorLlaveJson("ultimallamada", llaveCifrado);

                            // On the first notice, today is used and stored as the last call.
                            if (ultimallamada == "")
                            {
                                ultimallamada = fechaActual.ToString("yyyy-MM-dd");
                                configuracion.escribirValorPorLlaveJson("ultimallamada", fechaActual.ToString("yyy-MM-d"), llaveCifrado);
                            }


                            string diasparanotificacion = datos["diasparanotificacion"];
                            // For example, with diasparanotificacion 7 and a stored day 3 days
                            // ago, the sum lies 4 days ahead, so the dialog shows.
                            if (DateTime.Parse(ultimallamada).AddDays(Int32.Parse(diasparanotificacion)).CompareTo(fechaActual) >= 0)
                            {
                                var adv = new frmVersion(version);
                                adv.ShowDialog();
                            }

                            
                        }
                    }
                    else{
                        configuracion.escribirValorPorLlaveJson("ultimallamada", "", llaveCifrado);
                    }
                    


                    // For example, dias -2 with perpetuo 0 returns false before anything is
                    // stored. Perpetual series skip both checks.
                    if (int.Parse(dias) < 0 && int.Parse(perpetuo) == 0)
                    {
                        return false;
                    }
                    else
                    {
                        // dias 10 with tiposhas "1" and perpetuo 0 shows the warning, then still
                        // stores the details and returns true.
                        if (int.Parse(dias) < 30 && tiposhas != "3" && int.Parse(perpetuo) == 0)
                        {
                            MessageBox.Show("Le restan menos de 30 dias le recomendamos que se contacto con su distribuidor", "Advertencia", MessageBoxButtons.OK,
          MessageBoxIcon.Warning);

                        }

                    }



                    // These writes run only on a successful check, so the stored details always
                    // come from the last valid response.
                    configuracion.escribirValorPorLlaveJson("Serie", serie, llaveCifrado);

                    configuracion.escribirValorPorLlaveJson("TipoLicencia", (string)datos["tiposhas"]["display"] ?? "", llaveCifrado);

                    configuracion.escribirValorPorLlaveJson("EstadoLicencia", "Activada", llaveCifrado);

                    

                    configuracion.escribirValorPorLlaveJson("FechaActivacion", "" + datos["Fecha_activacion"], llaveCifrado);

                    configuracion.escribirValorPorLlaveJson("FechaVencimiento", "" + datos["Fecha_vencimiento"], llaveCifrado);

                    configuracion.escribirValorPorLlaveJson("DiasRestantes", "" + datos["daysrestant"], llaveCifrado);

                    configuracion.escribirValorPorLlaveJson("datos", "1", llaveCifrado);


                    configuracion.escribirValorPorLlaveJson("NombreProducto", (string)datos["producto"]["nombre"] ?? "", llaveCifrado);

                    
                
                    configuracion.escribirValorPorLlaveJson("perpetuo", perpetuo, llaveCifrado);
                    
                    return true;
                }
                else
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                Console.WriteLine("Error:" + ex.ToString());
                return false;
            }





        }


       


    }


}
