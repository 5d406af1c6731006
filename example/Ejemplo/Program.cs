using System;
using System.Windows.Forms;
using elnevik;

namespace Ejemplo
{
    //programa anfitrion de ejemplo: verifica su licencia con elnevik al iniciar
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new Principal().llamadaInicial("EMPRESA DE EJEMPLO", "PRODUCTO DE EJEMPLO", 3);
            Application.Run(new Form { Text = "Ejemplo" });
        }
    }
}
