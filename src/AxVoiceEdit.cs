/*
 * Hosts a COM ActiveX edit control inside Windows Forms by deriving from AxHost and forwarding
 * each property and event to the COM object. AxHost drives the lifecycle: AttachInterfaces stores
 * the control's interface in the ocx field, CreateSink links an event multicaster to the control's
 * event connection point, and DetachSink breaks that link. Every property except Font reads or
 * writes ocx directly, so it throws until AttachInterfaces has set ocx. Incoming COM events reach
 * subscribers through the internal Raise methods, which hand the control's own argument objects to
 * the delegates declared below.
 */
#pragma warning disable 1591

namespace AxPriveVan
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <summary>
    /// AxHost uses this CLSID, which the constructor also passes to the base class, to create the
    /// COM object. DefaultEvent makes KeyPressEvent the event the designer wires up by default.
    /// </summary>
    [AxHost.ClsidAttribute("{f6939b63-651a-11d3-8515-004005372344}")]
    [DefaultEventAttribute("KeyPressEvent")]
    [DesignTimeVisibleAttribute(true)]
    public class AxVoiceEdit : AxHost
    {
        /// <summary>
        /// The control's dispatch interface. It stays null until AttachInterfaces succeeds, and
        /// every wrapped property except Font checks it before use.
        /// </summary>
        private PriveVan._VoiceEdit ocx;
        /// <summary>
        /// Holds the event sink created in CreateSink. It receives this control instance so it can
        /// reach the internal Raise methods.
        /// </summary>
        private AxVoiceEditEventMulticaster eventMulticaster;
        /// <summary>
        /// Tracks the connection-point subscription so DetachSink can disconnect the sink later.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the CLSID string to AxHost, which creates and activates the COM object from it.
        /// </summary>
        public AxVoiceEdit() : 
                base("f6939b63-651a-11d3-8515-004005372344")
        {
        }

        /// <summary>
        /// Every wrapped property follows this pattern: the DispId matches the member on the COM
        /// interface, the Hidden attribute stops the designer from writing the value into generated
        /// code, and both accessors throw InvalidActiveXStateException naming the property and
        /// access kind while ocx is null.
        /// </summary>
        [DispIdAttribute(1745027083)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string VTitle
        {
            get
            {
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
        [DispIdAttribute(1745027082)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual PriveVan.VoiceModeType VoiceMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VoiceMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VoiceMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VoiceMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VoiceMode = value;
            }
        }
        [DispIdAttribute(1745027081)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool HomePosition
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HomePosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HomePosition;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HomePosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HomePosition = value;
            }
        }
        /// <summary>
        /// The Ctl prefix keeps this property apart from the inherited Control.Text, which it would
        /// otherwise hide. It maps to the COM control's own Text member.
        /// </summary>
        [DispIdAttribute(1745027080)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string CtlText
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Text;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Text = value;
            }
        }
        [DispIdAttribute(1745027079)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Locked
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Locked;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Locked", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Locked = value;
            }
        }
        /// <summary>
        /// DispId -512 is the standard OLE font property, and the stdole.StdFont alias matches the
        /// type the COM interface exposes. This override replaces Control.Font and, unlike the
        /// other properties, works without an attached control.
        /// </summary>
        [DispIdAttribute(-512)]
        [Browsable(true)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComAliasNameAttribute("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            get
            {
                // The font comes from the COM object only when the interface is attached and
                // AxHost reports that its property state is valid. Otherwise the font held by the
                // base Control is returned, so the getter never throws.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The value is stored on the base Control first, so a font set before attachment
                // is not lost. The COM control is updated only when ocx exists, by converting the
                // stored font to an IFont and casting it to StdFont.
                base.Font = value;
                if ((this.ocx != null))
                {
                    this.ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(base.Font)));
                }
            }
        }
        /// <summary>
        /// OLE colors travel across COM as unsigned 32-bit values, which the UInt32 alias records.
        /// The Ctl prefix avoids clashing with Control.BackColor.
        /// </summary>
        [DispIdAttribute(1745027078)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color CtlBackColor
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Converts the OLE color value returned by the control into a
                // System.Drawing.Color. The setter below does the reverse conversion before
                // assigning to the control.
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
        /// <summary>
        /// Reads and writes the COM control's own Enabled flag. This is separate from the inherited
        /// Control.Enabled, which the prefix leaves untouched.
        /// </summary>
        [DispIdAttribute(1745027077)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        [DispIdAttribute(1745027076)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        [DispIdAttribute(1745027075)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        [DispIdAttribute(1745027074)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual PriveVan.TitleStyleType TitleStyle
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
        [DispIdAttribute(1745027073)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        [DispIdAttribute(1745027072)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// The Event suffix keeps these names apart from the inherited Control.KeyPress, KeyUp,
        /// KeyDown and Click events. Each one uses a handler type that carries the COM control's
        /// raw arguments.
        /// </summary>
        public event __VoiceEdit_KeyPressEventHandler KeyPressEvent;

        public event __VoiceEdit_KeyUpEventHandler KeyUpEvent;

        public event __VoiceEdit_KeyDownEventHandler KeyDownEvent;

        public event System.EventHandler ClickEvent;

        /// <summary>
        /// Control has no Change event, so this name needs no suffix. It carries plain EventArgs.
        /// </summary>
        public event System.EventHandler Change;

        /// <summary>
        /// Builds the sink and subscribes it to the control's event interface through a
        /// ConnectionPointCookie. Any exception is caught and discarded, so if the subscription
        /// cannot be made the control still loads but none of the events below are raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxVoiceEditEventMulticaster(this);
                // The sink has to exist before the cookie is created, because the connection point
                // is given the sink to call back into. The cookie is kept for DetachSink.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PriveVan.__VoiceEdit));
                }
            catch (System.Exception)
            {
                }
        }

        /// <summary>
        /// Ends the event subscription made in CreateSink. Any exception is caught, including the
        /// one thrown when cookie is still null because CreateSink failed.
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
        /// Fetches the underlying COM object and casts it to the control's interface. If GetOcx or
        /// the cast throws, the exception is discarded, ocx stays null, and the wrapped properties
        /// then throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((PriveVan._VoiceEdit)(this.GetOcx()));
                }
            catch (System.Exception)
            {
                }
        }

        /// <summary>
        /// Each Raise method invokes its event only when at least one handler is attached,
        /// forwarding the sender and argument object unchanged. Handlers run on the thread that
        /// makes the call.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, __VoiceEdit_KeyPressEvent e)
        {
            if ((this.KeyPressEvent != null))
            {
                this.KeyPressEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, __VoiceEdit_KeyUpEvent e)
        {
            if ((this.KeyUpEvent != null))
            {
                this.KeyUpEvent(sender, e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender, __VoiceEdit_KeyDownEvent e)
        {
            if ((this.KeyDownEvent != null))
            {
                this.KeyDownEvent(sender, e);
            }
        }

        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }

        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            if ((this.Change != null))
            {
                this.Change(sender, e);
            }
        }
    }

    /// <summary>
    ///PriveVan.__VoiceEdit Event interface
    ///</summary>
    /// <param name="keyAscii"></param>
    public class __VoiceEdit_KeyPressEvent
    {

        /// <summary>
        /// Public field rather than a property, holding the key value reported by the control as a
        /// 16-bit short.
        /// </summary>
        public short keyAscii;

        public __VoiceEdit_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    ///PriveVan.__VoiceEdit Event interface
    ///</summary>
    /// <param name="keyCode"></param>
    /// <param name="shift"></param>
    public class __VoiceEdit_KeyUpEvent
    {

        /// <summary>
        /// Key code and shift state are both kept exactly as the control reports them, as 16-bit
        /// values with no conversion to the Windows Forms Keys type.
        /// </summary>
        public short keyCode;
        public short shift;

        public __VoiceEdit_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    ///PriveVan.__VoiceEdit Event interface
    ///</summary>
    /// <param name="keyCode"></param>
    /// <param name="shift"></param>
    public class __VoiceEdit_KeyDownEvent
    {

        /// <summary>
        /// Same layout as the key-up arguments: the raw key code and shift state from the control.
        /// </summary>
        public short keyCode;
        public short shift;

        public __VoiceEdit_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    ///Represents the method that will handle the <see cref="AxPriveVan.AxVoiceEdit.KeyPressEvent"/> event of a <see cref="AxPriveVan.AxVoiceEdit"/>.
    ///</summary>
    ///<param name="sender">The source of the event.</param>
    ///<param name="e">A <see langword="__VoiceEdit_KeyPressEventHandler"/> that contains the event data.</param>
    public delegate void __VoiceEdit_KeyPressEventHandler(object sender, __VoiceEdit_KeyPressEvent e);

    /// <summary>
    ///Represents the method that will handle the <see cref="AxPriveVan.AxVoiceEdit.KeyUpEvent"/> event of a <see cref="AxPriveVan.AxVoiceEdit"/>.
    ///</summary>
    ///<param name="sender">The source of the event.</param>
    ///<param name="e">A <see langword="__VoiceEdit_KeyUpEventHandler"/> that contains the event data.</param>
    public delegate void __VoiceEdit_KeyUpEventHandler(object sender, __VoiceEdit_KeyUpEvent e);

    /// <summary>
    ///Represents the method that will handle the <see cref="AxPriveVan.AxVoiceEdit.KeyDownEvent"/> event of a <see cref="AxPriveVan.AxVoiceEdit"/>.
    ///</summary>
    ///<param name="sender">The source of the event.</param>
    ///<param name="e">A <see langword="__VoiceEdit_KeyDownEventHandler"/> that contains the event data.</param>
    public delegate void __VoiceEdit_KeyDownEventHandler(object sender, __VoiceEdit_KeyDownEvent e);

    /// <summary>
    /// Handler types for the key events of the __VoiceList interface. They follow the same
    /// sender-plus-argument pattern as the __VoiceEdit delegates above, each taking its own
    /// argument class.
    /// </summary>
    public delegate void __VoiceList_KeyDownEventHandler(object sender, __VoiceList_KeyDownEvent e);

    public delegate void __VoiceList_KeyPressEventHandler(object sender, __VoiceList_KeyPressEvent e);

    public delegate void __VoiceList_KeyUpEventHandler(object sender, __VoiceList_KeyUpEvent e);
}
