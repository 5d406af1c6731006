/*
 * Keeps the users holding a license slot in usuarios.json, shared between processes through an
 * exclusively opened file. Every operation goes through usarArchivo. It waits for the lock, drops
 * entries whose process has ended, applies the change and rewrites the file. Start only performs
 * that cleanup; login claims or refreshes a slot.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace elnevik
{
    //usuarios que ocupan un lugar de la licencia en modo modular, compartidos por todos los procesos del equipo
    internal class Modulos
    {
        private readonly string rutaArchivo;

        private class Usuario
        {
            public string usuario;
            public string tipo;
            /// <summary>
            /// Process that claimed the slot; the slot is freed once that process ends.
            /// </summary>
            public int proceso;
        }

        public Modulos(string ruta)
        {
            // An empty path means the executable's folder.
            rutaArchivo = Path.Combine(ruta == "" ? AppDomain.CurrentDomain.BaseDirectory : ruta, "usuarios.json");
        }

        public void Start()
        {
            usarArchivo(usuarios => { });
        }

        /// <summary>
        /// Returns 1 when the user is recorded and 0 when there is no room. Example with
        /// maxUsuarios 3 and three live entries: a new name gets 0. A name already listed is
        /// replaced by an entry with the current process id and gets 1.
        /// </summary>
        public int login(string usuario, string tipo, int maxUsuarios)
        {
            int resultado = 0;
            usarArchivo(usuarios =>
            {
                int existente = usuarios.FindIndex(u => u.usuario == usuario);
                if (existente >= 0 || usuarios.Count < maxUsuarios)
                {
                    if (existente >= 0)
                    {
                        usuarios.RemoveAt(existente);
                    }
                    usuarios.Add(new Usuario { usuario = usuario, tipo = tipo, proceso = Process.GetCurrentProcess().Id });
                    resultado = 1;
                }
            });
            return resultado;
        }

        //abre el archivo en exclusiva, quita los usuarios cuyo proceso termino y guarda los cambios
        private void usarArchivo(Action<List<Usuario>> cambio)
        {
            // Retries while the file exists but is locked. Any other IOException propagates to the
            // caller.
            while (true)
            {
                try
                {
                    // FileShare.None makes any concurrent open fail with IOException, which
                    // serializes the read-modify-write.
                    using (FileStream archivo = new FileStream(rutaArchivo, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                    {
                        StreamReader lector = new StreamReader(archivo, Encoding.UTF8);
                        List<Usuario> usuarios = JsonConvert.DeserializeObject<List<Usuario>>(lector.ReadToEnd()) ?? new List<Usuario>();
                        // Cleanup runs before the change, so slots of ended processes already
                        // count as free in login.
                        usuarios.RemoveAll(u => !procesoActivo(u.proceso));
                        cambio(usuarios);
                        byte[] contenido = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(usuarios));
                        // Truncating first keeps a shorter list from leaving old bytes at the end
                        // of the file.
                        archivo.SetLength(0);
                        archivo.Write(contenido, 0, contenido.Length);
                        return;
                    }
                }
                catch (IOException) when (File.Exists(rutaArchivo))
                {
                    //otro proceso tiene el archivo abierto
                    Thread.Sleep(50);
                }
            }
        }

        private static bool procesoActivo(int proceso)
        {
            try
            {
                // GetProcessById throws ArgumentException when no process has that id, so the
                // entry counts as inactive.
                return !Process.GetProcessById(proceso).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
