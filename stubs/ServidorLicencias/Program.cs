// Sustituto del servidor de licencias del fabricante, que no se puede tener aquí.
// Contesta en los formatos que lee Servidor y rechaza toda petición: nunca concede una serie,
// una prueba ni una revocación.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace ServidorLicencias
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Iniciar(args.Length > 0 ? args[0] : "http://127.0.0.1:8555/");
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Iniciar(string prefijo)
        {
            HttpListener escucha = new HttpListener();
            escucha.Prefixes.Add(prefijo);
            escucha.Start();
            string raiz = new Uri(prefijo).AbsolutePath;
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext contexto;
                    try
                    {
                        contexto = escucha.GetContext();
                    }
                    catch (Exception)
                    {
                        return; //se detuvo la escucha
                    }
                    responder(contexto, raiz);
                }
            }) { IsBackground = true }.Start();
            return escucha;
        }

        private static void responder(HttpListenerContext contexto, string raiz)
        {
            HttpListenerRequest solicitud = contexto.Request;
            string ruta = solicitud.Url.AbsolutePath.Substring(raiz.Length);
            string metodo = solicitud.HttpMethod;
            //campos del formulario (application/x-www-form-urlencoded)
            NameValueCollection formulario = new NameValueCollection();
            foreach (string par in new StreamReader(solicitud.InputStream).ReadToEnd().Split('&'))
            {
                string[] partes = par.Split(new[] { '=' }, 2);
                if (partes.Length == 2)
                {
                    formulario[decodificar(partes[0])] = decodificar(partes[1]);
                }
            }
            string respuesta = null;
            if (metodo == "GET" && ruta == "")
                respuesta = "Servidor de licencias";
            else if (metodo == "GET" && ruta.StartsWith("api/datos-serie/"))
                respuesta = JsonConvert.SerializeObject(new { estatus = "0" });
            else if (metodo == "POST" && ruta == "api/Series")
                respuesta = JsonConvert.SerializeObject(new { Estatus = "0", errors = "La serie " + formulario["serie"] + " no es válida para " + formulario["productoserie"] + "." });
            else if (metodo == "POST" && ruta == "api/Apiserialprueba")
                respuesta = JsonConvert.SerializeObject(new { Estatus = "0", errors = formulario["producto"] + ": no hay series de prueba disponibles." });
            else if (metodo == "GET" && ruta.StartsWith("api/Apiserialserie/"))
                respuesta = JsonConvert.SerializeObject(new { Estatus = "0" });
            else if (metodo == "GET" && ruta.StartsWith("api/Apiserialempresa/"))
                respuesta = JsonConvert.SerializeObject(new { Estatus = "0", Nombre = "" });
            else if (metodo == "GET" && ruta.StartsWith("api/Apiserialproducto/"))
                respuesta = JsonConvert.SerializeObject(new { Estatus = "0", imagen = "" });
            else if (metodo == "DELETE" && ruta.StartsWith("api/ApiseriesbySeries/"))
                respuesta = JsonConvert.SerializeObject(new { Estatus = "0" });

            contexto.Response.StatusCode = respuesta == null ? 404 : 200;
            byte[] contenido = Encoding.UTF8.GetBytes(respuesta ?? "No encontrado");
            contexto.Response.ContentType = respuesta != null && respuesta.StartsWith("{") ? "application/json; charset=utf-8" : "text/plain; charset=utf-8";
            contexto.Response.OutputStream.Write(contenido, 0, contenido.Length);
            contexto.Response.Close();
        }

        private static string decodificar(string texto)
        {
            return Uri.UnescapeDataString(texto.Replace('+', ' '));
        }
    }
}
