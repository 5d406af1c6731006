using System;
using System.IO;
using Xunit;

namespace elnevik.Tests
{
    public class ConfiguracionTests
    {
        private readonly Configuracion configuracion = new Configuracion();
        private readonly string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configuracion.json");

        [Fact]
        public void GuardaCifradoYLeeConLaMismaLlave()
        {
            configuracion.eliminarConfiguracion();
            Assert.Equal("", configuracion.obtenerValorPorLlaveJson("Serie", Ventanas.LLAVE));

            configuracion.escribirValorPorLlaveJson("Serie", "SERIE-VIEJA", Ventanas.LLAVE);
            configuracion.escribirValorPorLlaveJson("Serie", "ABC-123-XYZ", Ventanas.LLAVE);

            Assert.Equal("ABC-123-XYZ", configuracion.obtenerValorPorLlaveJson("Serie", Ventanas.LLAVE));
            Assert.DoesNotContain("ABC-123-XYZ", File.ReadAllText(archivo));
            Assert.Equal("", configuracion.obtenerValorPorLlaveJson("expansiones", Ventanas.LLAVE));

            configuracion.eliminarConfiguracion();
            Assert.False(configuracion.validarExisteArchivo());
        }

        [Fact]
        public void GuardarDatosActivacionDejaSerieYUsuarios()
        {
            configuracion.eliminarConfiguracion();

            configuracion.guardarDatosActivacion("30", "5", "SERIE-1", Ventanas.LLAVE);

            Assert.Equal("SERIE-1", configuracion.obtenerSerie(Ventanas.LLAVE));
            Assert.Equal("5", configuracion.obtenerusuario(Ventanas.LLAVE));
            Assert.Equal("1", configuracion.obtenerValorPorLlaveJson("datos", Ventanas.LLAVE));
            configuracion.eliminarConfiguracion();
        }
    }
}
