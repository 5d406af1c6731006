using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace elnevik.Tests
{
    //corre las ventanas de una prueba contra el sustituto del servidor de licencias
    internal static class Ventanas
    {
        public const string LLAVE = "LLAVE_DE_PRUEBA";
        //la llave con que Principal cifra y lee el archivo de licencia
        public static readonly string LLAVE_PRINCIPAL = (string)typeof(Principal).GetField("LLAVE_CIFRADOCS", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        /// <summary>
        /// Runs once, on first use of Ventanas, before any test talks to the server.
        /// </summary>
        static Ventanas()
        {
            ServidorLicencias.Program.Iniciar(ConfigurationManager.AppSettings["servidorCs"]);
        }

        //ejecuta el cuerpo en su propio hilo STA sin archivo de licencia y responde cada dialogo modal que se abra;
        //devuelve los dialogos en el orden en que se abrieron
        public static List<Form> Ejecutar(Action cuerpo, Func<Form, DialogResult> respuesta = null)
        {
            new Configuracion().eliminarConfiguracion();
            List<Form> dialogos = new List<Form>();
            Exception error = null;
            Thread hilo = new Thread(() =>
            {
                // A Forms timer ticks on this thread's message loop, so it can answer dialogs
                // while ShowDialog blocks the body.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Snapshot with ToList, since answering a dialog closes it and changes
                    // OpenForms; forms already answered are skipped.
                    foreach (Form dialogo in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !dialogos.Contains(f)).ToList())
                    {
                        dialogos.Add(dialogo);
                        // Setting DialogResult closes the modal dialog; without a callback every
                        // dialog gets OK.
                        dialogo.DialogResult = respuesta == null ? DialogResult.OK : respuesta(dialogo);
                    }
                };
                timer.Start();
                try
                {
                    cuerpo();
                }
                catch (Exception e)
                {
                    error = e;
                }
                timer.Dispose();
            });
            // Windows Forms needs an STA thread.
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            hilo.Join();
            if (error != null)
            {
                // Rethrown on the test thread with its original stack trace.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return dialogos;
        }

        //rutas del servidor que contestan una pagina de error en lugar de JSON; la raiz sigue contestando
        public static HttpListener SinServicio(params string[] rutas)
        {
            HttpListener escucha = new HttpListener();
            foreach (string ruta in rutas)
            {
                escucha.Prefixes.Add(ConfigurationManager.AppSettings["servidorCs"] + ruta);
            }
            escucha.Start();
            new Thread(() =>
            {
                try
                {
                    // Ends when GetContext throws after the caller disposes the returned listener.
                    while (true)
                    {
                        HttpListenerContext contexto = escucha.GetContext();
                        byte[] pagina = Encoding.UTF8.GetBytes("Servicio no disponible");
                        contexto.Response.StatusCode = 503;
                        contexto.Response.OutputStream.Write(pagina, 0, pagina.Length);
                        contexto.Response.Close();
                    }
                }
                catch (Exception)
                {
                    //se detuvo la escucha
                }
            }) { IsBackground = true }.Start();
            return escucha;
        }

        //la ventana de estado consulta un servidor que no contesta: no hay conexion
        public static void SinConexion(frmEstado ventana)
        {
            Servidor sinConexion = new Servidor();
            typeof(Servidor).GetField("servidorCs", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(sinConexion, "http://127.0.0.1:9/");
            typeof(frmEstado).GetField("servidor", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ventana, sinConexion);
        }

        public static void Invocar(Form ventana, string manejador, EventArgs argumentos)
        {
            // Handlers get a null sender, so they must not rely on it.
            ventana.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ventana, new object[] { null, argumentos });
        }

        public static Control Control(Form ventana, string nombre)
        {
            // Searches nested controls; throws unless exactly one control has the name.
            return ventana.Controls.Find(nombre, true).Single();
        }

        //los datos del cliente de frmActivacion y frmPrincipal
        public static void LlenarCliente(Form ventana, string correo)
        {
            foreach (string campo in new[] { "tbCliente", "tbRfc", "tbRazonSocial", "tbDomicilio", "tbContacto", "tbTelefono", "tbNombreDistribuidor" })
            {
                Control(ventana, campo).Text = "DATO";
            }
            Control(ventana, "tbCorreo").Text = correo;
        }

        public static string Texto(Form dialogo)
        {
            // Throws InvalidCastException unless the dialog is an frmError.
            return ((frmError)dialogo).texto;
        }
    }
}
