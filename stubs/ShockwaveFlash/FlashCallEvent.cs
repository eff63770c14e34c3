// Stands in for the FlashCall event types of the Flash Player ActiveX interop (AxShockwaveFlashObjects).
namespace AxShockwaveFlashObjects
{
    public delegate void _IShockwaveFlashEvents_FlashCallEventHandler(object sender, _IShockwaveFlashEvents_FlashCallEvent e);

    public class _IShockwaveFlashEvents_FlashCallEvent
    {
        /// <summary>The ExternalInterface request XML: &lt;invoke name="F"&gt;&lt;arguments&gt;...&lt;/arguments&gt;&lt;/invoke&gt;.</summary>
        public string request;

        public _IShockwaveFlashEvents_FlashCallEvent(string request)
        {
            this.request = request;
        }
    }
}
