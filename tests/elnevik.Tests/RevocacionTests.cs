using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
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
                Ventanas.Invocar(ventana, "btnContinuar_Click", EventArgs.Empty);
                Ventanas.Invocar(ventana, "btnContinuar_Click", EventArgs.Empty);
                ventana.Dispose();
            }, dialogo =>
            {
                if (!(dialogo is frmRevocacionPregunta))
                {
                    return DialogResult.OK;
                }
                //primero "No", luego "Sí"
                DialogResult respuesta = primeraRespuesta ? DialogResult.No : DialogResult.Yes;
                primeraRespuesta = false;
                return respuesta;
            });

            Assert.Equal(3, dialogos.Count);
            Assert.StartsWith("Tuvimos un error", Ventanas.Texto(dialogos[2]));
            Assert.Equal("AAAA-1111", new Configuracion().obtenerSerie(Ventanas.LLAVE));
            new Configuracion().eliminarConfiguracion();
        }

        [Fact]
        public void ServidorSinServicioMuestraElErrorSinTerminarElPrograma()
        {
            List<Form> dialogos;
            using (HttpListener sinServicio = Ventanas.SinServicio("api/Apiserialproducto/", "api/ApiseriesbySeries/"))
            {
                dialogos = Ventanas.Ejecutar(() =>
                {
                    new Configuracion().escribirValorPorLlaveJson("Serie", "AAAA-1111", Ventanas.LLAVE);
                    frmRevocar ventana = new frmRevocar(new object[] { "EMPRESA", "CONTABILIDAD", Ventanas.LLAVE });
                    ventana.Show();
                    Ventanas.Invocar(ventana, "btnContinuar_Click", EventArgs.Empty);
                    ventana.Dispose();
                }, dialogo => dialogo is frmRevocacionPregunta ? DialogResult.Yes : DialogResult.OK);
            }

            Assert.StartsWith("Tuvimos un error", Ventanas.Texto(dialogos.Last()));
            Assert.Equal("AAAA-1111", new Configuracion().obtenerSerie(Ventanas.LLAVE));
            new Configuracion().eliminarConfiguracion();
        }
    }
}
