/*
 * Wraps two ActiveX controls, a selection list and a voice player, as Windows Forms controls by
 * deriving from AxHost. AxHost creates each control from the CLSID passed to the base constructor.
 * AttachInterfaces stores the control's typed interface in ocx, and CreateSink connects a sink
 * object to the control's event connection point through a ConnectionPointCookie. Every property
 * and method forwards through ocx and throws InvalidActiveXStateException while ocx is null. For
 * the selection control, callbacks on the sink are raised again as .NET events on the owning
 * wrapper, and DetachSink disconnects the cookie on teardown.
 */
#pragma warning disable 1591

namespace AxPriveVan
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Event sink handed to the selection control's connection point. The control calls OnClick and
    /// OnChange through the __VoiceSelect interface, and each call becomes a .NET event raised on
    /// parent with parent as sender, so subscribers see the wrapper control rather than this
    /// object.
    /// </summary>
    internal class AxVoiceSelectEventMulticaster : System.Runtime.InteropServices.ICustomQueryInterface, PriveVan.__VoiceSelect
    {
        
        /// <summary>
        /// Set once by the constructor; CreateSink passes the owning wrapper, so each sink serves
        /// exactly one control.
        /// </summary>
        private AxVoiceSelect parent;
        
        public AxVoiceSelectEventMulticaster(AxVoiceSelect parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The runtime calls this when native code queries the sink for an interface. Only the
        /// __VoiceSelect IID is answered, with a COM pointer for this object. Any other IID returns
        /// Failed, which ends the query with no interface instead of letting the runtime's default
        /// lookup continue as NotHandled would.
        /// </summary>
        public CustomQueryInterfaceResult GetInterface(ref Guid iid, out IntPtr ppv)
        {
            if ((iid == typeof(PriveVan.__VoiceSelect).GUID))
            {
                // Ignore mode makes the runtime build the pointer without calling GetInterface
                // again, which would otherwise recurse back into this method.
                ppv = Marshal.GetComInterfaceForObject(this, typeof(PriveVan.__VoiceSelect), CustomQueryInterfaceMode.Ignore);
                return System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // The out parameter must be assigned on every path; a zero pointer pairs with the
            // Failed result.
            ppv = System.IntPtr.Zero;
            return System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
        }
        
        public virtual void OnClick()
        {
            // Sender is the wrapper, not the sink, and the arguments are always EventArgs.Empty
            // because the callback carries no data.
            this.parent.RaiseOnClickEvent(this.parent, System.EventArgs.Empty);
        }
        
        public virtual void OnChange()
        {
            // Same forwarding as OnClick, but it raises the Change event.
            this.parent.RaiseOnChange(this.parent, System.EventArgs.Empty);
        }
    }
    
    /// <summary>
    /// DefaultEvent makes the designer wire ClickEvent when the control is double-clicked. The
    /// Clsid attribute and the string passed to the base constructor name the same class and must
    /// stay equal.
    /// </summary>
    [DefaultEvent("ClickEvent")]
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{f6939b51-651a-11d3-8515-004005372344}")]
    public class AxVoiceSelect : AxHost
    {
        
        /// <summary>
        /// Typed interface to the live control, filled by AttachInterfaces. It stays null before
        /// the control is created or if the cast there fails, so every forwarding member checks it
        /// first.
        /// </summary>
        private PriveVan._VoiceSelect ocx;
        
        /// <summary>
        /// Kept in a field so the sink stays referenced for as long as the connection exists.
        /// </summary>
        private AxVoiceSelectEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the connection made in CreateSink; DetachSink uses it to disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost creates the ActiveX instance from this CLSID string.
        /// </summary>
        public AxVoiceSelect() : 
                base("f6939b51-651a-11d3-8515-004005372344")
        {
        }
        
        #pragma warning disable 0109
        /// <summary>
        /// DispId matches the control's dispatch member. Hidden keeps the designer from writing the
        /// value into generated form code, so it is read and set only at run time.
        /// </summary>
        [DispId(1745027084)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VTitle
        {
            get
            {
                // Both accessors throw instead of returning a default, so using the property
                // before the control is attached fails at once.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VTitle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VTitle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VTitle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VTitle = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        /// <summary>
        /// Unlike the other properties, Font falls back to the host's font instead of throwing when
        /// the control is not attached.
        /// </summary>
        [Browsable(true)]
        [DispId(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            get
            {
                // PropsValid is AxHost's check that the control's properties can be read; until it
                // passes, the inherited font is returned.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    // Converts the control's OLE font into a System.Drawing.Font.
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The host font is set first and base.Font is what gets pushed, so setting null
                // resets the host to its inherited font and that font is then sent to the control.
                base.Font = value;
                if ((this.ocx != null))
                {
                    this.ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(base.Font)));
                }
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        /// <summary>
        /// ComAliasName records that the control stores colors as unsigned 32-bit OLE colors,
        /// converted here with GetColorFromOleColor and GetOleColorFromColor. The property maps to
        /// the control's own BackColor, separate from the host's inherited BackColor.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(1745027083)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color CtlBackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.BackColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        /// <summary>
        /// Reads and writes the control's own Enabled flag, separate from the host's inherited
        /// Enabled.
        /// </summary>
        [DispId(1745027082)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        [DispId(1745027081)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AokMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AokMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AokMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AokMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AokMode = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        [DispId(1745027080)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Title
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Title", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Title;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Title", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Title = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        [DispId(1745027079)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual PriveVan.TitleStyleTypeSel TitleStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TitleStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TitleStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TitleStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleStyle = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        [DispId(1745027078)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EditLeft
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EditLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EditLeft;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EditLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EditLeft = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        [DispId(1745027077)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoEditLeft
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoEditLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoEditLeft;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoEditLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoEditLeft = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        /// <summary>
        /// Same OLE color conversion as CtlBackColor, mapped to the control's ForeColor.
        /// </summary>
        [ComAliasName("System.UInt32")]
        [DispId(1745027076)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color CtlForeColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        /// <summary>
        /// Typed as short to match the control's 16-bit integer, so only values from -32768 to
        /// 32767 can be passed.
        /// </summary>
        [DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SelectIndex
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectIndex", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectIndex;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelectIndex", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectIndex = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        [DispId(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ItemText
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemText;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ItemText = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ItemData
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemData;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ItemData = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0109
        /// <summary>
        /// Also a 16-bit short, with the same range limit as SelectIndex.
        /// </summary>
        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ItemMax
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemMax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemMax;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemMax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ItemMax = value;
            }
        }
        #pragma warning disable 0109
        
        /// <summary>
        /// Raised through RaiseOnClickEvent when the control calls the sink's OnClick.
        /// </summary>
        public event System.EventHandler ClickEvent;
        
        /// <summary>
        /// Raised through RaiseOnChange when the control calls the sink's OnChange.
        /// </summary>
        public event System.EventHandler Change;
        
        #pragma warning disable 0108
        /// <summary>
        /// All three arguments are by reference, so anything the control writes back into them is
        /// visible to the caller after the call.
        /// </summary>
        public virtual void SetItem(ref short sIndex, ref string sText, ref short sData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetItem(ref sIndex, ref sText, ref sData);
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        public virtual void Clear()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clear();
        }
        #pragma warning disable 0108
        
        /// <summary>
        /// AxHost calls this to hook the control's events, and it relies on ocx already being set.
        /// Any failure is absorbed: the control still works but raises no .NET events, and cookie
        /// stays null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxVoiceSelectEventMulticaster(this);
                // Connects eventMulticaster to the connection point for __VoiceSelect; if ocx is
                // null or offers no such point, the exception lands in the empty catch below.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PriveVan.__VoiceSelect));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Ends the event connection. Any exception, including one from a cookie that was never
        /// created, is absorbed so teardown can continue.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// GetOcx returns the created ActiveX object. If the cast to the typed interface throws,
        /// the exception is absorbed and ocx stays null, so every later member call throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((PriveVan._VoiceSelect)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// With no subscribers the null check makes a click do nothing. The sender parameter lets
        /// the sink pass the wrapper rather than itself.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check as RaiseOnClickEvent, so a change with no subscribers is dropped.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            if ((this.Change != null))
            {
                this.Change(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Sink for the player control. It answers queries for __Voice the same way the selection sink
    /// does and holds its parent, but it never calls it, and AxVoice declares no .NET events.
    /// </summary>
    internal class AxVoiceEventMulticaster : System.Runtime.InteropServices.ICustomQueryInterface, PriveVan.__Voice
    {
        
        private AxVoice parent;
        
        public AxVoiceEventMulticaster(AxVoice parent)
        {
            this.parent = parent;
        }
        
        public CustomQueryInterfaceResult GetInterface(ref Guid iid, out IntPtr ppv)
        {
            if ((iid == typeof(PriveVan.__Voice).GUID))
            {
                ppv = Marshal.GetComInterfaceForObject(this, typeof(PriveVan.__Voice), CustomQueryInterfaceMode.Ignore);
                return System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            ppv = System.IntPtr.Zero;
            return System.Runtime.InteropServices.CustomQueryInterfaceResult.Failed;
        }
    }
    
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{f6939b57-651a-11d3-8515-004005372344}")]
    public class AxVoice : AxHost
    {
        
        /// <summary>
        /// Same rule as the selection wrapper: null until AttachInterfaces casts the created
        /// control, and checked by every member.
        /// </summary>
        private PriveVan._Voice ocx;
        
        private AxVoiceEventMulticaster eventMulticaster;
        
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The CLSID string must match the Clsid attribute on the class.
        /// </summary>
        public AxVoice() : 
                base("f6939b57-651a-11d3-8515-004005372344")
        {
        }
        
        #pragma warning disable 0109
        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Busy
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Busy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Busy;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Busy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Busy = value;
            }
        }
        #pragma warning disable 0109
        
        #pragma warning disable 0108
        /// <summary>
        /// Short overload. It supplies VoiceMode value 0 and calls the interface's Go through
        /// reflection, so the by-reference arguments come back inside paramsArray. Exceptions from
        /// the control arrive wrapped in TargetInvocationException, unlike the two-argument
        /// overload, which calls Go directly.
        /// </summary>
        public virtual void Go(ref string str)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Go", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[2];
            paramsArray[0] = str;
            paramsArray[1] = ((PriveVan.VoiceMode)(0));
            typeof(PriveVan._Voice).GetMethod("Go").Invoke(ocx, paramsArray);
            // The control may rewrite the string, so the value is copied back to the caller; any
            // mode written back in paramsArray[1] is dropped.
            str = ((string)(paramsArray[0]));
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        /// <summary>
        /// Direct call: the caller chooses the mode and sees both updated values afterwards.
        /// </summary>
        public virtual void Go(ref string str, ref PriveVan.VoiceMode mode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Go", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Go(ref str, ref mode);
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        public virtual void Cancel()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Cancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Cancel();
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        public virtual void Pause()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Pause", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Pause();
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        public virtual void Active()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Active();
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        public virtual void GuideCancel(ref PriveVan.ApplicationAction mode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GuideCancel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GuideCancel(ref mode);
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        /// <summary>
        /// Returns whatever the control returns, as an unconverted object.
        /// </summary>
        public virtual object BusyWait()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("BusyWait", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.BusyWait();
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        /// <summary>
        /// Short overload that passes BeepType 1 and MachinType 0 through reflection. For example,
        /// with beepTime = 500 the array is {500, (BeepType)1, (MachinType)0}; afterwards beepTime
        /// takes paramsArray[0], and any tone or machine write-back is discarded.
        /// </summary>
        public virtual void Beep(ref int beepTime)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Beep", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[3];
            paramsArray[0] = beepTime;
            paramsArray[1] = ((PriveVan.BeepType)(1));
            paramsArray[2] = ((PriveVan.MachinType)(0));
            typeof(PriveVan._Voice).GetMethod("Beep").Invoke(ocx, paramsArray);
            // The unboxing cast assumes the control leaves an int in the first slot; any other
            // type throws InvalidCastException.
            beepTime = ((int)(paramsArray[0]));
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        /// <summary>
        /// Full overload called directly on the interface; all three values come back to the caller
        /// by reference.
        /// </summary>
        public virtual void Beep(ref int beepTime, ref PriveVan.BeepType beepTone, ref PriveVan.MachinType machine)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Beep", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Beep(ref beepTime, ref beepTone, ref machine);
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        public virtual void VoiceOn()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VoiceOn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VoiceOn();
        }
        #pragma warning disable 0108
        
        #pragma warning disable 0108
        public virtual void VoiceOff()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VoiceOff", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VoiceOff();
        }
        #pragma warning disable 0108
        
        /// <summary>
        /// Same pattern as the selection wrapper: any failure is absorbed and cookie stays null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxVoiceEventMulticaster(this);
                // Connects to the connection point for __Voice; if it throws, the catch absorbs
                // it.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PriveVan.__Voice));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Any exception from Disconnect, including one from a cookie that was never created, is
        /// absorbed so teardown continues.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// If the cast fails, ocx stays null and every member of this wrapper throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((PriveVan._Voice)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}

#pragma warning restore 1591
