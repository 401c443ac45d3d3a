using System.Drawing;

namespace BRARENIX.Common
{
    /// <summary>
    /// The colours of the forms' log box.
    /// </summary>
    public static class LogColor
    {
        /// <summary>
        /// Background of the log box; each text colour below is drawn on top of it.
        /// </summary>
        public static readonly Color BackgroundColor = Color.FromArgb(24, 93, 123);

        public static readonly Color ForColorInfo = Color.White;

        public static readonly Color ForColorWarn = Color.Gold;

        public static readonly Color ForColorError = Color.OrangeRed;

        public static readonly Color ForColorSuccess = Color.LightGreen;
    }
}
