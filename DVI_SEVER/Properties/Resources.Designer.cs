namespace DVI_SEVER.Properties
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
                    resourceMan = new global::System.Resources.ResourceManager("DVI_SEVER.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap ARROW
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ARROW"); }
        }

        internal static global::System.Drawing.Bitmap ARROW_2
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ARROW_2"); }
        }

        internal static global::System.Drawing.Bitmap 양궁협회_로고96_96_white
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("양궁협회_로고96_96_white"); }
        }
    }
}
