// Stand-in for the host's Pado.Locale strings: the ones that ReadersHubView reads, in English.
namespace Pado.Locale
{
    public static class Res
    {
        public static string RH_0043 { get { return "Wish List"; } }

        public static string RH_0050 { get { return "Select items to purchase"; } }

        public static string RH_0398 { get { return "Select items to delete"; } }

        public static string RH_0111 { get { return "Receipt"; } }
    }
}
