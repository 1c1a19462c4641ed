// Stand-in for DevExpress.LookAndFeel and DevExpress.Skins: the skin name is kept as a plain
// property and StyleChanged is raised when it changes; nothing is drawn differently.
using System;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        string skinName = "DevExpress Style";

        public static UserLookAndFeel Default => defaultLookAndFeel;
        public event EventHandler StyleChanged;

        public string SkinName
        {
            get => skinName;
            set
            {
                if (skinName == value) return;
                skinName = value;
                StyleChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Component whose LookAndFeel is the application's default one.</summary>
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>Names offered by the skin menu.</summary>
        internal static readonly string[] SkinNames = { "DevExpress Style", "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver", "Black", "Blue", "Caramel", "Lilian", "Money Twins", "Seven" };
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() => FormSkinsEnabled = true;
    }
}
