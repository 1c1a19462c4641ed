using Microsoft.Win32;

namespace Alpha.Util
{
    /// <summary>
    /// Settings kept in the registry of the current user, in the same place as VB's GetSetting and
    /// SaveSetting: Software\VB and VBA Program Settings\app\section.
    /// </summary>
    public static class Registro
    {
        private const string Raiz = @"Software\VB and VBA Program Settings\";

        /// <summary>
        /// The value saved under app, section and key, or valorPorDefecto when none was saved.
        /// </summary>
        public static string GetSetting(string app, string section, string key, string valorPorDefecto)
        {
            using (RegistryKey clave = Registry.CurrentUser.OpenSubKey(Raiz + app + @"\" + section))
            {
                object valor = clave == null ? null : clave.GetValue(key);
                return valor == null ? valorPorDefecto : valor.ToString();
            }
        }

        public static void SaveSetting(string app, string section, string key, string valor)
        {
            using (RegistryKey clave = Registry.CurrentUser.CreateSubKey(Raiz + app + @"\" + section))
            {
                clave.SetValue(key, valor);
            }
        }

        /// <summary>
        /// Points the ODBC data source the reports read from at the given catalog.
        /// </summary>
        public static void SaveSettingODBC(string initialCatalog)
        {
            using (RegistryKey clave = Registry.CurrentUser.CreateSubKey(@"Software\ODBC\ODBC.INI\" + System.Windows.Forms.Application.ProductName))
            {
                clave.SetValue("Database", initialCatalog);
            }
        }
    }
}
