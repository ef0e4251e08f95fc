namespace HotelMaster
{
    public partial class StayCheckerDialog
    {
        private static class Resources
        {
            internal static class Language
            {
                private static readonly global::System.Resources.ResourceManager resourceMan = new global::System.Resources.ResourceManager("HotelMaster.Resources.Language", typeof(Language).Assembly);

                private static string Get(string name)
                {
                    return resourceMan.GetString(name);
                }

                internal static string str5 { get { return Get("str5"); } }
                internal static string str6 { get { return Get("str6"); } }
                internal static string str9 { get { return Get("str9"); } }
                internal static string str11 { get { return Get("str11"); } }
                internal static string str20 { get { return Get("str20"); } }
                internal static string str24 { get { return Get("str24"); } }
                internal static string str84 { get { return Get("str84"); } }
                internal static string str295 { get { return Get("str295"); } }
                internal static string str297 { get { return Get("str297"); } }
                internal static string str329 { get { return Get("str329"); } }
            }
        }
    }
}
