using System.Diagnostics;
using System.IO;
using Xunit;

namespace elnevik.Tests
{
    public class ModulosTests
    {
        [Fact]
        public void CuentaLosUsuariosHastaElMaximoDeLaLicencia()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "elnevik-modulos-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(carpeta);
            File.Delete(Path.Combine(carpeta, "usuarios.json"));
            Modulos modulos = new Modulos(carpeta);

            Assert.Equal(1, modulos.login("ANA", "admin", 2));
            Assert.Equal(1, new Modulos(carpeta).login("LUIS", "captura", 2));
            Assert.Equal(0, modulos.login("PEDRO", "captura", 2));
            Assert.Equal(1, modulos.login("ANA", "admin", 2));

            //usuarios registrados por un proceso que ya termino
            Process terminado = Process.Start(new ProcessStartInfo("/bin/true") { UseShellExecute = false });
            terminado.WaitForExit();
            File.WriteAllText(Path.Combine(carpeta, "usuarios.json"),
                "[{\"usuario\":\"ANA\",\"tipo\":\"admin\",\"proceso\":" + terminado.Id + "},{\"usuario\":\"LUIS\",\"tipo\":\"captura\",\"proceso\":" + terminado.Id + "}]");
            modulos.Start();

            Assert.Equal(1, modulos.login("PEDRO", "captura", 2));
            Assert.Equal(1, modulos.login("MARIA", "captura", 2));
            Directory.Delete(carpeta, true);
        }
    }
}
