using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace elnevik
{
    partial class Servidor
    {

        
        /// <summary>
        /// Registers a series with the customer data, sending tipo "1". It returns {1, errors} only
        /// when Estatus is 1, after saving days, users and series locally. Estatus 0 returns {0,
        /// errors}, and any other status returns {0, message}. Network, JSON or parse failures
        /// return {0, exception text}.
        /// </summary>
        internal Object[] enviarSerialInicial(string empresa, string producto, string serie, string sitio, string rfc, string razonsocial, string domicilio, string contacto, string telefono, string correo, string distribuidor, string llaveCifrado, int peticionMaxima)
        { //metodo para validar la serie con los datos recibidos
          //le mandamos el objeto servidor con conexion al servidor exterior y una nueva peticion ya sea get o post
            
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Setting SecurityProtocol is process-wide, so it also applies to every later request
            // in the process.
            HttpClientHandler ck = new HttpClientHandler();

            HttpClient cliente = new HttpClient(ck);

            //FormUrlEncodedContent recibe el diccionario que contiene todas las variables que
            //le pasamos para ser enviados al servidor que resuelve dicho contenido
            try
            {
                // The field names, including their casing, are the keys the server reads.
                var postData = new FormUrlEncodedContent(new Dictionary<string, string>(){
                { "serie", serie },
                {"productoserie", producto },
                {"Sitio", sitio },
                {"cliente", empresa },
                {"Razonsocial", razonsocial },
                {"RFC", rfc },
                {"Contacto", contacto },
                {"Telefono", telefono },
                {"Domicilio", domicilio },
                {"Correo", correo },
                {"Distribuidor", distribuidor },
                {"tipo","1" }
            });
                //le enviamos el Request definito al servidor
                var response = cliente.PostAsync(servidorCs + "api/Series", postData).Result;
                //Response me devuelve el resultado
                dynamic resp = JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result);
                //capturamos el contenedor de resultado de estatus
                string valoresStatus = resp["Estatus"];
                //si el valor capturado es 1 entonces proseguimos
                if (int.Parse(valoresStatus) == 1)
                {
                    //obtenemos los dias restantes que manda el servidor
                    string diasServidor = (string)resp["data"]["dias"];
                    //obtenemos la cantidad de usuarios que vienen en la respuesta
                    string usuariosCantidad = (string)resp["data"]["usuarios"];
                    //guardamos los datos de la serie en el configuracion
                    string serieServidor = serie;
                   //hacemos llamada al metodo de configuracion para guardar datos
                    configuracion = new Configuracion();
                    // Argument order is days, users, series, key; solicitudPrueba calls the same
                    // method by position.
                    configuracion.guardarDatosActivacion(diasServidor, usuariosCantidad, serieServidor, llaveCifrado);
                    //codebase que carga cuando el status es satisfactorio
                    Object[] regreso = { 1, resp["errors"] };
                    // Element 1 is the raw "errors" token and may be null.
                    return regreso;
                }
                else if (int.Parse(valoresStatus) == 0)
                {
                    //codebase que carga cuando el status es error
                    Object[] regreso = { 0, resp["errors"] };
                    return regreso;
                }
                else
                {
                    Object[] regreso = { 0, "No se ha podido realizar la petición." };
                    return regreso;
                }
                
            }
            catch (Exception error)
            {
                Console.WriteLine("Error:" + error.ToString());
                return new object[] { 0, error.ToString() };
            }
        }



        /// <summary>
        /// "Internet" here means only that servidorCs answered. The stream is disposed immediately,
        /// and any exception, including DNS, TLS or HTTP errors, yields false.
        /// </summary>
        internal bool conexionInternet()
        {
            try
            {
                // Solicitud a servidor para una pagina especifica , para validar la conexion a internet
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                using (var webClient = new WebClient())
                using (var stream = webClient.OpenRead(servidorCs)) //le mandamos la url del servidor a comprobar
                    return true; //regresamos valor true
            }
            catch
            {
                return false; //regresamos valor false
            }
        }

        //cargamos imagen a mostrar en la alerta
        public System.Drawing.Bitmap cargarImagen(String rutaImagen)
        {
            //solicitamos la imagen
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Nothing is caught here, so download or image-format errors reach the caller;
            // cargarimagenservidor returns null instead.
            WebRequest solicitudUrl = WebRequest.Create(servidorCs  + rutaImagen);
            using (WebResponse respuestaUrl = solicitudUrl.GetResponse())
            using (Stream stream = respuestaUrl.GetResponseStream())
            using (System.Drawing.Image imagen = System.Drawing.Image.FromStream(stream))
                return new System.Drawing.Bitmap(imagen); //copia que no depende del flujo, que se cierra al salir
        }


        //metodo para validar la serie cada vez que hagamos pruebas
        public Object[] cargarserie(String serie, String producto, String empresa, String sitio)
        {
            //proporcionamos un valor por default
            Object[] regreso = { 0 };
            // Returns {0} on any failure. On success it returns eight elements: 1, product name,
            // license display, Estatus, activation date, expiry date, days remaining and users.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var cliente = new HttpClient(new HttpClientHandler());
            UriBuilder uri = new UriBuilder(servidorCs + "api/Apiserialserie/" + serie);
            uri.Query = "producto=" + producto + "&empresa=" + empresa + "&sitio=" + sitio; //mandamos por Get las variables 
            //leemos la respuesta del servidor 
            try
            {
                var respuesta = cliente.GetAsync(uri.Uri).Result;
                dynamic resp = JsonConvert.DeserializeObject(respuesta.Content.ReadAsStringAsync().Result);
                string estatus = resp["Estatus"];
                //si el resultado es 1 entonces mandamos la serie y sus datos
                if (int.Parse(estatus) == 1)
                {
                    Object[] datosSerie = { 1, (String)resp["producto"]["nombre"], (String)resp["tiposhas"]["display"],
                    resp["Estatus"], resp["Fecha_activacion"], resp["Fecha_vencimiento"],
                    resp["daysrestant"], resp["Usuarios"]};
                    Console.WriteLine(datosSerie);
                    return datosSerie;
                }
                else
                {
                    return regreso;
                }
            }
            catch (Exception error)
            {
                Console.WriteLine("Error:" + error.ToString());
                return regreso;
            }
        }
    }
}
