/*
 * Tests revocation through frmRevocar after saving the serial AAAA-1111 with Ventanas.LLAVE.
 * btnContinuar_Click asks through frmRevocacionPregunta, and a No answer leads to no further
 * dialog. A refused or failing revocation must end in an error dialog starting with "Tuvimos un
 * error" and keep the saved serial. The request body must carry serie, sitio and dispositivo.
 * RevocarConSerie holds the shared steps, and each test deletes the configuration afterwards.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace elnevik.Tests
{
    public class RevocacionTests
    {
        [Fact]
        public void RevocacionRechazadaConservaElArchivo()
        {
            bool primeraRespuesta = true;
            var dialogos = Ventanas.Ejecutar(() =>
            {
                new Configuracion().escribirValorPorLlaveJson("Serie", "AAAA-1111", Ventanas.LLAVE);
                frmRevocar ventana = new frmRevocar(new object[] { "EMPRESA", "CONTABILIDAD", Ventanas.LLAVE });
                ventana.Show();
                // The first click is answered No; the second, answered Yes, ends in the error
                // dialog.
                Ventanas.Invocar(ventana, "btnContinuar_Click", EventArgs.Empty);
                Ventanas.Invocar(ventana, "btnContinuar_Click", EventArgs.Empty);
                ventana.Dispose();
            }, dialogo =>
            {
                // Any other dialog, such as the final error, is closed with OK.
                if (!(dialogo is frmRevocacionPregunta))
                {
                    return DialogResult.OK;
                }
                //primero "No", luego "Sí"
                DialogResult respuesta = primeraRespuesta ? DialogResult.No : DialogResult.Yes;
                primeraRespuesta = false;
                return respuesta;
            });

            // Question, question, error: the No answer opens nothing more.
            Assert.Equal(3, dialogos.Count);
            Assert.StartsWith("Tuvimos un error", Ventanas.Texto(dialogos[2]));
            // The refused revocation keeps the serial in the file.
            Assert.Equal("AAAA-1111", new Configuracion().obtenerSerie(Ventanas.LLAVE));
            new Configuracion().eliminarConfiguracion();
        }

        [Fact]
        public async Task RevocacionEnviaLaSerieElSitioYElDispositivo()
        {
            string formulario;
            using (HttpListener escucha = new HttpListener())
            {
                // Registered on the configured server address plus the revocation path, so the
                // revocation request comes here; GetContext below serves a single request.
                escucha.Prefixes.Add(ConfigurationManager.AppSettings["servidorCs"] + "api/ApiseriesbySeries/");
                escucha.Start();
                // Runs on a worker because RevocarConSerie blocks until the window is done.
                Task<string> recibido = Task.Run(() =>
                {
                    HttpListenerContext contexto = escucha.GetContext();
                    string cuerpo = new StreamReader(contexto.Request.InputStream).ReadToEnd();
                    // The reply has Estatus 0, so the window still ends in its error dialog; only
                    // the body sent is checked.
                    byte[] respuesta = Encoding.UTF8.GetBytes("{\"Estatus\":\"0\"}");
                    contexto.Response.OutputStream.Write(respuesta, 0, respuesta.Length);
                    contexto.Response.Close();
                    return cuerpo;
                });
                RevocarConSerie();
                formulario = await recibido;
            }
            new Configuracion().eliminarConfiguracion();

            Assert.Contains("serie=AAAA-1111", formulario);
            // The machine name is expected percent-escaped, as Uri.EscapeDataString gives it.
            Assert.Contains("sitio=" + Uri.EscapeDataString(Environment.MachineName), formulario);
            Assert.Contains("dispositivo=1", formulario);
        }

        [Fact]
        public void ServidorSinServicioMuestraElErrorSinTerminarElPrograma()
        {
            List<Form> dialogos;
            // Both the product lookup path and the revocation path go to this listener while the
            // revocation runs.
            using (HttpListener sinServicio = Ventanas.SinServicio("api/Apiserialproducto/", "api/ApiseriesbySeries/"))
            {
                dialogos = RevocarConSerie();
            }

            // Whatever else was shown, the last dialog must be the error and the serial must stay
            // saved.
            Assert.StartsWith("Tuvimos un error", Ventanas.Texto(dialogos.Last()));
            Assert.Equal("AAAA-1111", new Configuracion().obtenerSerie(Ventanas.LLAVE));
            new Configuracion().eliminarConfiguracion();
        }

        //con la serie AAAA-1111 guardada, "Desactivar" y "Sí" en la ventana de revocacion
        private static List<Form> RevocarConSerie()
        {
            // Answers Yes to the revocation question and OK to every other dialog, and returns the
            // dialogs collected by Ejecutar.
            return Ventanas.Ejecutar(() =>
            {
                new Configuracion().escribirValorPorLlaveJson("Serie", "AAAA-1111", Ventanas.LLAVE);
                frmRevocar ventana = new frmRevocar(new object[] { "EMPRESA", "CONTABILIDAD", Ventanas.LLAVE });
                ventana.Show();
                Ventanas.Invocar(ventana, "btnContinuar_Click", EventArgs.Empty);
                ventana.Dispose();
            }, dialogo => dialogo is frmRevocacionPregunta ? DialogResult.Yes : DialogResult.OK);
        }
    }
}
