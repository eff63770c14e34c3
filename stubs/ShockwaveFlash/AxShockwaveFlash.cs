// Stands in for AxShockwaveFlashObjects.AxShockwaveFlash, the aximp wrapper of the Flash Player ActiveX
// (Flash.ocx). A plain WinForms Control: it renders nothing, keeps what it was given, answers
// CallFunction with an empty result and raises FlashCall only when RaiseFlashCall is called
// (that is how a test plays the movie's part).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control, ISupportInitialize
    {
        private readonly List<string> callRequests = new List<string>();
        private readonly List<string> returnValues = new List<string>();

        public event _IShockwaveFlashEvents_FlashCallEventHandler FlashCall;

        /// <summary>The persisted ActiveX state; kept, never read (null is fine).</summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>The movie last given to LoadMovie or set here.</summary>
        public string Movie { get; set; }

        /// <summary>The requests CallFunction was given, in order.</summary>
        public IList<string> CallRequests { get { return callRequests.AsReadOnly(); } }

        /// <summary>The values SetReturnValue was given, in order.</summary>
        public IList<string> ReturnValues { get { return returnValues.AsReadOnly(); } }

        public void BeginInit() { }

        public void EndInit() { }

        public void LoadMovie(int layer, string url)
        {
            Movie = url;
        }

        public string CallFunction(string request)
        {
            callRequests.Add(request);
            return "";
        }

        public void SetReturnValue(string returnValue)
        {
            returnValues.Add(returnValue);
        }

        public void Zoom(int factor) { }

        /// <summary>Plays the movie's part: raises FlashCall with an ExternalInterface request.</summary>
        public void RaiseFlashCall(string request)
        {
            if (FlashCall != null)
            {
                FlashCall(this, new _IShockwaveFlashEvents_FlashCallEvent(request));
            }
        }
    }
}
