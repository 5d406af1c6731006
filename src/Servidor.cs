/*
 * Adds a private Configuracion field to the partial Servidor class.
 */
using System.Data.SQLite;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;

namespace elnevik
{
    partial class Servidor
    {
        /// <summary>
        /// It has no initializer, so it holds null until assigned.
        /// </summary>
        private Configuracion configuracion;
    }
}
