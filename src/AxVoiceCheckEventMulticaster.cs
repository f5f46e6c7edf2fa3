/*
 * Implements __VoiceCheck by relaying its Click and Change callbacks to the owning AxVoiceCheck,
 * which raises each event with empty arguments.
 */
namespace AxPriveVan
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;         
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxVoiceCheckEventMulticaster : PriveVan.__VoiceCheck
    {
        private AxVoiceCheck parent;
		
        public AxVoiceCheckEventMulticaster(AxVoiceCheck parent)
        {
            this.parent=parent;
        }	
    
    
        public virtual void Click() {
            // The parent, not this multicaster, is passed as sender, so handlers receive the
            // AxVoiceCheck they subscribed on.
            parent.RaiseOnClickEvent(parent, EventArgs.Empty);
        }

        /// <summary>
        /// Change goes through RaiseOnChange rather than an ...Event-suffixed method like Click.
        /// </summary>
        public virtual void Change() {
            parent.RaiseOnChange(parent, EventArgs.Empty);
        }
    }

}
