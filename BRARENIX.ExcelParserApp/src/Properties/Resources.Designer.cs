namespace BRARENIX.ExcelParserApp.Properties
{
    /// <summary>
    /// The program's resources (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("BRARENIX.ExcelParserApp.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The folder icon of btnSelectFile.
        /// </summary>
        internal static global::System.Drawing.Bitmap folder
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("folder"); }
        }
    }
}
