namespace ControlTELREDOR_IT
{
    public class Settingsform
    {
        /// <summary>
        /// The newest version that the update server reported; Form1.isToInstall names it.
        /// </summary>
        public static string Server_version = "";
    }
}
