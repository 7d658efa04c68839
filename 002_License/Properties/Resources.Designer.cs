namespace License.Properties
{
    /// <summary>
    /// 强类型资源类：工具栏按钮的图像
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("License.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Save
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Save"); }
        }

        internal static global::System.Drawing.Bitmap delete
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("delete"); }
        }

        internal static global::System.Drawing.Bitmap Print
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Print"); }
        }

        internal static global::System.Drawing.Bitmap Journal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Journal"); }
        }
    }
}
