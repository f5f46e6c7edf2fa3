/*
 * Relays the __VoiceButton Click callback to the owning AxVoiceButton, which raises the event
 * through RaiseOnClickEvent with itself as sender.
 */
namespace AxPriveVan
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;     
     
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented __VoiceButton interface, not a
    /// generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxVoiceButtonEventMulticaster : PriveVan.__VoiceButton
    {
        private AxVoiceButton parent;
		
        public AxVoiceButtonEventMulticaster(AxVoiceButton parent)
        {
            this.parent=parent;
        }
        
    
    
        public virtual void Click() {
            parent.RaiseOnClickEvent(parent, EventArgs.Empty);
        }
    }

}
