namespace Artemis.UI.FrontEnd.Rooms
{
    /// <summary>
    /// The rooms and tables screen: the till returns here after a paper is parked, closed or
    /// cannot be opened, and the app opens here ("/openapp") once signed in.
    /// </summary>
    public partial class Rooms
    {
        public const string Url = "/pos/rooms";

        public static string GetUrl()
        {
            return Url;
        }
    }
}
