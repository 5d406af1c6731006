/*
 * Runs the host application's startup license check: a splash screen shows on its own thread while
 * the code decides between first-time setup, an offline status dialog, an activation dialog or
 * shutting the process down. The decision reads a local configuration through Configuracion and
 * asks Servidor about the company, product, serial and site. Each dialog receives its data as an
 * object array built around the shared key LLAVE_CIFRADOCS, so each form's constructor must read
 * the same positions. The public helpers create their own Configuracion, so they work without
 * llamadaInicial having run.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace elnevik
{
    public class Principal
    {
        private Configuracion configuracion;
        private Servidor servidor;
        private frmActivacion frmActivacion;
        private frmPrincipal frmPrincipal;
        private frmEstado frmEstado;
        private frmEstadoInterno frmEstadoInterno;
        private frmRevocar frmRevocar;
        private frmActivacionIterno frmActivacionIterno;
        /// <summary>
        /// Passed to every Configuracion read and write and to each dialog, so changing it changes
        /// the key used by all of them.
        /// </summary>
        private static readonly string LLAVE_CIFRADOCS = "ENCRYPTION_KEY_PLACEHOLDER";
        private string empresa = "";
        private string producto = "";
        private int peticiones;
        private int peticionesInternet;
        private bool modularidad;
        /// <summary>
        /// The splash thread starts first and is aborted before most message boxes and dialogs.
        /// With an existing configuration, the process exits if the company check fails, if both
        /// the data update and the product check fail, or if the process count exceeds the limit
        /// without modularidad.
        /// </summary>
        public void llamadaInicial(string empresa, string producto, int peticionesInternet, bool modularidad = false)
        {
            peticiones = peticionesInternet;
            configuracion = new Configuracion();
            servidor = new Servidor();
            this.empresa = empresa;
            this.producto = producto;
            this.peticionesInternet = peticionesInternet;
            this.modularidad = modularidad;
            // Application.Run on a separate thread gives the splash its own message loop, so it
            // keeps drawing while the checks below block this thread.
            Thread mythread = new Thread(SplashStart);
            mythread.Start();
            Assembly entryAssembly = Assembly.GetEntryAssembly();
            // frmPrincipal must read this order; only this array also carries the entry assembly.
            object[] objects = { empresa, producto, LLAVE_CIFRADOCS, peticionesInternet, entryAssembly };
            if (modularidad)
            {
                Modulos modulos = new Modulos("");
                modulos.Start();
            }
            // Without a configuration file no serial can be read, so the else branch opens
            // frmPrincipal instead of contacting the server.
            if (configuracion.validarExisteArchivo())
            {
                string serie = configuracion.obtenerSerie(LLAVE_CIFRADOCS);
                if (servidor.conexionInternet())
                {
                    configuracion.escribirValorPorLlaveJson("peticion", "0", LLAVE_CIFRADOCS);
                    string sitio = configuracion.obtenerSitio();
                    if (!servidor.verificarempresa(empresa))
                    {
                        mythread.Abort();
                        MessageBox.Show("Hay un error con la empresa distribuidora.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                        Environment.Exit(0);
                    }
                    // Short-circuit: verificarproducto is asked only when actualizardatos returns
                    // false, and the process stops only if both fail.
                    if (!servidor.actualizardatos(empresa, producto, serie, sitio, Convert.ToString(peticionesInternet), LLAVE_CIFRADOCS) && !servidor.verificarproducto(producto))
                    {
                        mythread.Abort();
                        MessageBox.Show("Hay un error en el producto puede que este este desactivado o que no se encuentre registrado.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.Exit();
                        Environment.Exit(0);
                    }
                    // Example: with numUsuarios at 2 and three processes of this executable
                    // running, superoNumUsuario is true and, without modularidad, the process
                    // exits.
                    if (!superoNumUsuario())
                    {
                        bool valid = servidor.solicitarEstadoServidor(empresa, producto, serie, sitio, LLAVE_CIFRADOCS, entryAssembly);
                        mythread.Abort();
                        if (!valid)
                        {
                            activar(empresa, producto, peticionesInternet);
                        }
                    }
                    else
                    {
                        if (!modularidad)
                        {
                            mythread.Abort();
                            MessageBox.Show("Actualmente se encuentran en uso todos los usuarios.", "Mensaje", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Application.Exit();
                            Environment.Exit(0);
                        }
                    }
                }
                else
                {
                    // With a configuration but no connection, the state is checked through
                    // frmEstado instead of the server.
                    mythread.Abort();
                    verificarEstado(empresa, producto, peticionesInternet);
                }
            }
            else
            {
                mythread.Abort();
                frmPrincipal = new frmPrincipal(objects);
                frmPrincipal.ShowDialog();
            }
        }

        public void SplashStart()
        {
            using (frmSplashScreen splash = new frmSplashScreen(empresa, producto))
            {
                Application.Run(splash);
            }
        }

        /// <summary>
        /// int.Parse is outside any try, so a non-numeric stored user value throws FormatException
        /// to the caller.
        /// </summary>
        public int setuser(string usuario, string tipo)
        {
            configuracion = new Configuracion();
            Modulos mod = new Modulos("");
            int serialVersionUID = int.Parse(configuracion.obtenerusuario(LLAVE_CIFRADOCS));
            return mod.login(usuario, tipo, serialVersionUID);
        }

        public string getserie()
        {
            configuracion = new Configuracion();
            return configuracion.obtenerSerie(LLAVE_CIFRADOCS);
        }
        /// <summary>
        /// Counts running processes named like the entry assembly file, this one included, against
        /// numUsuarios. Any failure, such as a non-numeric stored value, is written to the console
        /// and opens the activation dialog, then false is returned so startup continues.
        /// </summary>
        private bool superoNumUsuario()
        {
            try
            {
                int numProcessFormsVerificador = (from Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location))
                                                  select process).Count();
                int NumForUso = int.Parse(configuracion.obtenerValorPorLlaveJson("numUsuarios", LLAVE_CIFRADOCS));
                if (numProcessFormsVerificador > (NumForUso))
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                activar(empresa, producto, peticionesInternet);
            }
            return false;
        }

        public void revocar(string empresa, string producto)
        {
            object[] objects = { empresa, producto, LLAVE_CIFRADOCS };
            frmRevocar = new frmRevocar(objects);
            frmRevocar.ShowDialog();
        }

        private void verificarEstado(string empresa, string producto, int peticionesInternet)
        {
            object[] objects = { empresa, producto, LLAVE_CIFRADOCS, peticionesInternet };
            frmEstado = new frmEstado(objects);
            frmEstado.ShowDialog();
        }

        /// <summary>
        /// Unlike the other dialogs, the key comes first here, so frmEstadoInterno must read it
        /// from position zero.
        /// </summary>
        public void verificarEstadoInterno(string empresa, string producto)
        {
            object[] objects = { LLAVE_CIFRADOCS, empresa, producto };
            frmEstadoInterno = new frmEstadoInterno(objects);
            frmEstadoInterno.ShowDialog();
        }

        private void activar(string empresa, string producto, int peticionesInternet)
        {
            object[] objects = { empresa, producto, LLAVE_CIFRADOCS, peticionesInternet };
            frmActivacion = new frmActivacion(objects);
            frmActivacion.ShowDialog();
        }

        public void activacion(string empresa, string producto, int peticionesInternet)
        {
            object[] objects = { empresa, producto, LLAVE_CIFRADOCS, peticionesInternet };
            frmActivacionIterno = new frmActivacionIterno(objects);
            frmActivacionIterno.ShowDialog();
        }

        /// <summary>
        /// Returns the stored "expansiones" string as is, without parsing it.
        /// </summary>
        public string solicitarExpansiones()
        {
            configuracion = new Configuracion();
            return configuracion.obtenerValorPorLlaveJson("expansiones", LLAVE_CIFRADOCS);
        }
    }
}
