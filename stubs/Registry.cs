// Stand-in for the Windows registry (Microsoft.Win32.Registry and RegistryKey), compiled in only when
// not building on Windows, where .NET's Registry.CurrentUser is null. It holds only the members the
// service calls. A key is a folder and a value is a file named "<value name>.value" inside it, under
// .registry/HKEY_CURRENT_USER in the user's home folder.
namespace Microsoft.Win32
{
    public static class Registry
    {
        public static readonly RegistryKey CurrentUser = new RegistryKey(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".registry", "HKEY_CURRENT_USER"));
    }

    public sealed class RegistryKey
    {
        readonly string _path;

        internal RegistryKey(string path)
        {
            _path = path;
        }

        public RegistryKey? OpenSubKey(string name, bool writable)
        {
            string path = Path.Combine(_path, name);
            return Directory.Exists(path) ? new RegistryKey(path) : null;
        }

        public RegistryKey CreateSubKey(string subkey, bool writable)
        {
            string path = Path.Combine(_path, subkey);
            Directory.CreateDirectory(path);
            return new RegistryKey(path);
        }

        /// <summary>
        /// Stores the value as its text, as the registry does for a value that is not a number or
        /// bytes.
        /// </summary>
        public void SetValue(string name, object value)
        {
            Directory.CreateDirectory(_path);
            File.WriteAllText(ValuePath(name), value.ToString());
        }

        public object? GetValue(string name)
        {
            string path = ValuePath(name);
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void Close() { }

        string ValuePath(string name) => Path.Combine(_path, name + ".value");
    }
}
