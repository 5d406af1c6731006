/*
 * Stores license values in a JSON file next to the executable. Each value is encrypted with AES
 * under a key made by SHA-256 from a caller-supplied string. Each write reads the whole file,
 * replaces one key and rewrites it, so guardarDatosActivacion performs four full read-write
 * cycles. Reads return "" when the file or the key is missing. A value can only be read back with
 * the same key string that wrote it.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace elnevik
{
    internal class Configuracion
    {
        //archivo cifrado donde se guardan los datos de la licencia
        private readonly string rutaArchivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configuracion.json");

        public bool validarExisteArchivo()
        {
            return File.Exists(rutaArchivo);
        }

        public void escribirValorPorLlaveJson(string clave, string valor, string llaveCifrado)
        {
            // A missing file starts an empty object. An existing file keeps all its other keys,
            // which are rewritten unchanged.
            JObject datos = validarExisteArchivo() ? JObject.Parse(File.ReadAllText(rutaArchivo)) : new JObject();
            using (Aes aes = crearAes(llaveCifrado))
            using (ICryptoTransform cifrador = aes.CreateEncryptor())
            {
                // A null value is stored as an empty string.
                byte[] texto = Encoding.UTF8.GetBytes(valor ?? "");
                byte[] cifrado = cifrador.TransformFinalBlock(texto, 0, texto.Length);
                //el vector de inicio va delante del texto cifrado
                byte[] resultado = new byte[aes.IV.Length + cifrado.Length];
                aes.IV.CopyTo(resultado, 0);
                cifrado.CopyTo(resultado, aes.IV.Length);
                // Stored as Base64 of IV plus ciphertext. For example, "1" gives a 16-byte IV and
                // one 16-byte padded block, so 32 bytes, which is 44 Base64 characters.
                datos[clave] = Convert.ToBase64String(resultado);
            }
            File.WriteAllText(rutaArchivo, datos.ToString());
        }

        public string obtenerValorPorLlaveJson(string clave, string llaveCifrado)
        {
            if (!validarExisteArchivo())
            {
                return "";
            }
            // Casting a missing key to string gives null.
            string valor = (string)JObject.Parse(File.ReadAllText(rutaArchivo))[clave];
            if (valor == null)
            {
                return "";
            }
            byte[] datos = Convert.FromBase64String(valor);
            using (Aes aes = crearAes(llaveCifrado))
            {
                // The first IV-length bytes are the IV saved by escribirValorPorLlaveJson. The
                // remaining bytes are decrypted with the key derived from llaveCifrado.
                byte[] iv = new byte[aes.IV.Length];
                Array.Copy(datos, iv, iv.Length);
                using (ICryptoTransform descifrador = aes.CreateDecryptor(aes.Key, iv))
                {
                    return Encoding.UTF8.GetString(descifrador.TransformFinalBlock(datos, iv.Length, datos.Length - iv.Length));
                }
            }
        }

        public string obtenerSerie(string llaveCifrado)
        {
            return obtenerValorPorLlaveJson("Serie", llaveCifrado);
        }

        public string obtenerusuario(string llaveCifrado)
        {
            return obtenerValorPorLlaveJson("numUsuarios", llaveCifrado);
        }

        public void guardarDatosActivacion(string dias, string usuarios, string serie, string llaveCifrado)
        {
            escribirValorPorLlaveJson("DiasRestantes", dias, llaveCifrado);
            escribirValorPorLlaveJson("numUsuarios", usuarios, llaveCifrado);
            escribirValorPorLlaveJson("Serie", serie, llaveCifrado);
            // Written last, after the three activation values.
            escribirValorPorLlaveJson("datos", "1", llaveCifrado);
        }

        public void eliminarConfiguracion()
        {
            // File.Delete does not throw when the file is already absent.
            File.Delete(rutaArchivo);
        }

        public string obtenerSitio()
        {
            // The site reported to the server and shown in the forms is the machine name.
            return Environment.MachineName;
        }

        private static Aes crearAes(string llaveCifrado)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                // SHA-256 always yields 32 bytes, so any string becomes an AES-256 key. The IV
                // stays the random one from Aes.Create.
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(llaveCifrado));
            }
            return aes;
        }
    }
}
