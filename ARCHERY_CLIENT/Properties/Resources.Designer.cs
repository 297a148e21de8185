namespace ARCHERY_CLIENT.Properties
{
    /// <summary>
    /// 지역화된 문자열 등을 찾기 위한 강력한 형식의 리소스 클래스입니다.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ARCHERY_CLIENT.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.IO.UnmanagedMemoryStream b1
        {
            get { return ResourceManager.GetStream("b1"); }
        }

        internal static global::System.IO.UnmanagedMemoryStream b2
        {
            get { return ResourceManager.GetStream("b2"); }
        }

        internal static global::System.IO.UnmanagedMemoryStream b3
        {
            get { return ResourceManager.GetStream("b3"); }
        }

        internal static global::System.IO.UnmanagedMemoryStream b4
        {
            get { return ResourceManager.GetStream("b4"); }
        }

        internal static global::System.IO.UnmanagedMemoryStream b5
        {
            get { return ResourceManager.GetStream("b5"); }
        }

        internal static global::System.IO.UnmanagedMemoryStream b6
        {
            get { return ResourceManager.GetStream("b6"); }
        }

        internal static global::System.IO.UnmanagedMemoryStream b7
        {
            get { return ResourceManager.GetStream("b7"); }
        }

        internal static global::System.IO.UnmanagedMemoryStream horn1
        {
            get { return ResourceManager.GetStream("horn1"); }
        }

        internal static global::System.Drawing.Bitmap 양궁협회_로고96_96_white
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("양궁협회_로고96_96_white"); }
        }
    }
}
