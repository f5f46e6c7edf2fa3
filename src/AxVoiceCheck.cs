/*
 * Wraps an ActiveX check control for Windows Forms on the same AxHost pattern as the button
 * wrapper, with more state and a second event. AttachInterfaces casts GetOcx into ocx. CreateSink
 * hooks an AxVoiceCheckEventMulticaster to the __VoiceCheck source so COM notifications reach
 * ClickEvent and Change through the two Raise methods. DetachSink drops that connection. Every
 * property except Font throws InvalidActiveXStateException while ocx is null, so reading Check,
 * Value or the guide strings before the handle exists fails loudly instead of returning defaults.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace AxPriveVan
{
	[AxHost.ClsidAttribute("{f6939b48-651a-11d3-8515-004005372344}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("ClickEvent")]
	public class AxVoiceCheck : AxHost
	{

		/// <summary>
		/// Null until AttachInterfaces casts the hosted object to _VoiceCheck; a failed cast leaves
		/// it null for good.
		/// </summary>
		private PriveVan._VoiceCheck ocx = null;
		private AxVoiceCheckEventMulticaster eventMulticaster = null;
		private AxHost.ConnectionPointCookie cookie = null;
		
    
		public AxVoiceCheck() : base("f6939b48-651a-11d3-8515-004005372344") {}
    
		/// <summary>
		/// Hidden means the Windows Forms designer does not write this property into generated
		/// code, so serialization never reaches the getter that throws without a control.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027079)]
		public virtual bool Check 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("Check", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.Check;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("Check", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.Check = value;
			}
		}
		
		/// <summary>
		/// Uses GuideStyleType, a different enum from the GuideStyleTypePB taken by the button
		/// wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027078)]
		public virtual PriveVan.GuideStyleType GuideStyle 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("GuideStyle", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.GuideStyle;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("GuideStyle", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.GuideStyle = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("stdole.StdFont"), DispId(-512)] 
		public override Font Font
		{
			get
			{
				// PropsValid guards the read so a font is only taken from the control once AxHost
				// considers its properties usable; otherwise the base value is returned.
				if (ocx != null && this.PropsValid())
					return GetFontFromIFont(ocx.Font);
				else
					return base.Font;
			}
			set
			{
				base.Font = value;
                
				// base.Font is converted back to an IFont and cast to StdFont, the type the COM
				// interface declares.
				if (ocx != null)
					ocx.Font = (stdole.StdFont)GetIFontFromFont(base.Font);
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027077)]
		public virtual string Caption 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.Caption;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.Caption = value;
			}
		}
		
		/// <summary>
		/// Exposed as CtlEnabled because the inherited Control.Enabled already takes that name.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027076)]
		public virtual bool CtlEnabled 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.Enabled;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.Enabled = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027075)]
		public virtual bool AokMode 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("AokMode", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.AokMode;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("AokMode", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.AokMode = value;
			}
		}
		
		/// <summary>
		/// Typed as object, so the caller gets whatever the COM property returns and must cast it;
		/// no conversion is done here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027074)]
		public virtual object Value 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.Value;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.Value = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027073)]
		public virtual string CheckOnGuide 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("CheckOnGuide", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.CheckOnGuide;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("CheckOnGuide", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.CheckOnGuide = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027072)]
		public virtual string CheckOffGuide 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("CheckOffGuide", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.CheckOffGuide;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("CheckOffGuide", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.CheckOffGuide = value;
			}
		}
		
		/// <summary>
		/// ClickEvent avoids the inherited Control.Click; Change has no clash and keeps the COM
		/// event's name.
		/// </summary>
		public event EventHandler ClickEvent = null;
		public event EventHandler Change = null;

		protected override void CreateSink()
		{
            
			try 
			{
				eventMulticaster = new AxVoiceCheckEventMulticaster(this);
                
				// ocx must already be set by AttachInterfaces for this connection to succeed; any
				// failure is swallowed and the events simply never fire.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(PriveVan.__VoiceCheck));
			}
			catch(Exception) 
			{
			}
		}

		protected override void DetachSink()
		{
			try 
			{
				// Any exception, including one from a null cookie, is discarded so disposal is not
				// interrupted.
				cookie.Disconnect();
			}
			catch(Exception) 
			{
			}
		}

		protected override void AttachInterfaces()
		{
            
			try 
			{
				ocx = (PriveVan._VoiceCheck) GetOcx();
			}
			catch(Exception) 
			{
			}
		}
        
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (ClickEvent != null)
				ClickEvent(sender, e);
		}
        
		/// <summary>
		/// Forwards to Change subscribers with the sender and arguments unchanged; with no
		/// subscribers nothing happens.
		/// </summary>
		internal void RaiseOnChange(object sender, EventArgs e)
		{
			if (Change != null)
				Change(sender, e);
		}
	}
}
