/*
 * Provides a registry helper that ensures a subkey exists under a given key, optionally writes a
 * value, and returns the subkey opened for writing.
 */
using Fleck;
using Microsoft.EntityFrameworkCore;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace laboratorieService
{
    static class estatusClase
    {
        public static RegistryKey WebSocketRegistry(RegistryKey claveRegistry, string subclaveRegistry, object? valKey = null)
        {
            RegistryKey dregistryKey = null; //En caso de no existir la clave la crea

            // Both branches end the same way; the value goes on the parent key under a value name
            // equal to subclaveRegistry, not inside the subkey, and the parent must be writable or
            // CreateSubKey and SetValue throw.
            if (claveRegistry.OpenSubKey(subclaveRegistry, true) is null)
            {
                claveRegistry.CreateSubKey(subclaveRegistry, true);

                if (valKey is not null)
                {
                    claveRegistry.OpenSubKey(subclaveRegistry, true);
                    claveRegistry.SetValue(subclaveRegistry, valKey);
                }
                dregistryKey = claveRegistry.OpenSubKey(subclaveRegistry, true);
            }
            else
            {
                if (valKey is not null)
                {
                    claveRegistry.OpenSubKey(subclaveRegistry, true);
                    claveRegistry.SetValue(subclaveRegistry, valKey);
                }

                dregistryKey = claveRegistry.OpenSubKey(subclaveRegistry, true);
            }

            return dregistryKey;
        }
    }
}
