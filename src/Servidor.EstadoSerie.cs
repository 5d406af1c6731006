/*
 * Asks a remote licence service for a serial's status and, if the serial is usable, saves the
 * licence details to local configuration. It builds a GET request from the serial, product,
 * company and site, then reads the JSON reply synchronously. It returns true only when Estatus is
 * 1 and the serial is not both expired and non-perpetual. Any exception is written to the console
 * and gives false.
 */
using System;
using System.Net.Http;
using System.Net;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace elnevik
{
    partial class Servidor
    {
        public bool solicitarEstadoServidor(string empresa, string producto, string serie, string sitio, string llaveCifrado)
        {
            //Adapta el protocolo de seguridad a tls 1.2
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            HttpClient client = new HttpClient(new HttpClientHandler { });
            try
            {
                UriBuilder requestUri = new UriBuilder(servidorCs + "api/Apiserialserie/" + Uri.EscapeDataString(serie ?? ""));
                requestUri.Query = "producto=" + Uri.EscapeDataString(producto ?? "") + "&empresa=" + Uri.EscapeDataString(empresa ?? "") + "&sitio=" + Uri.EscapeDataString(sitio ?? "");
                // Result blocks the calling thread until the reply arrives; the HTTP status code
                // is not checked before the body is parsed.
                HttpResponseMessage response = client.GetAsync(requestUri.Uri).Result;//Obtener respuesta
                dynamic json = JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result);
                // If Estatus is missing or not numeric, int.Parse throws and control goes to the
                // catch, so the method returns false.
                if (int.Parse(json["Estatus"]) == 1)
                {
                    string diasRestantesConsulta = json["daysrestant"];
                    string tipoLicencia = (string)json["tiposhas"]["id"];
                    string expresadoSerie = json["serie_perpetua"];
                    // A serial counts as expired only when the days are negative and
                    // serie_perpetua is 0. For example, daysrestant "-5" with serie_perpetua "1"
                    // still goes on to be saved.
                    if (int.Parse(diasRestantesConsulta) < 0 && int.Parse(expresadoSerie) == 0)
                    {
                        return false;
                    }
                    else
                    {
                        // For example, 12 days, type "2" and perpetual 0 show the warning; type
                        // "3" never shows it.
                        if (int.Parse(diasRestantesConsulta) < 30 && tipoLicencia != "3"  && int.Parse(expresadoSerie) == 0)
                        {
                            MessageBox.Show("Le restan menos de 30 dias le recomendamos que se contacto con su distribuidor", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Replaces the shared configuracion field, then writes every key with the
                        // same llaveCifrado.
                        configuracion = new Configuracion();
                        configuracion.escribirValorPorLlaveJson("Serie", serie, llaveCifrado);
                        configuracion.escribirValorPorLlaveJson("TipoLicencia", (string)json["tiposhas"]["display"]??"", llaveCifrado);
                        configuracion.escribirValorPorLlaveJson("EstadoLicencia", "Activada", llaveCifrado);
                        configuracion.escribirValorPorLlaveJson("FechaActivacion", "" + json["Fecha_activacion"], llaveCifrado);
                        configuracion.escribirValorPorLlaveJson("FechaVencimiento", "" + json["Fecha_vencimiento"], llaveCifrado);
                        configuracion.escribirValorPorLlaveJson("DiasRestantes", "" + json["daysrestant"], llaveCifrado);
                        configuracion.escribirValorPorLlaveJson("datos", "1", llaveCifrado);
                        configuracion.escribirValorPorLlaveJson("NombreProducto", (string)json["producto"]["nombre"]??"", llaveCifrado);
                    }

                }
                else
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("Error:" + e);
            }
            // Reached only after an exception.
            return false;
        }
    }
}
