/*
 * Hosts an ActiveX button in Windows Forms by deriving from AxHost and passing each property
 * through to the COM interface held in ocx. AxHost drives the lifecycle. AttachInterfaces fills
 * ocx from GetOcx. CreateSink then connects a multicaster to the control's event source so COM
 * clicks can reach ClickEvent through RaiseOnClickEvent. DetachSink later disconnects that cookie.
 * Until ocx is set, every property except Font throws InvalidActiveXStateException, and all three
 * overrides swallow exceptions, so a failed cast or connection leaves fields null instead of
 * failing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace AxPriveVan
{
	[AxHost.ClsidAttribute("{f6939b44-651a-11d3-8515-004005372344}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("ClickEvent")]
	public class AxVoiceButton : AxHost
	{

		/// <summary>
		/// Typed COM interface to the running control; it stays null until AttachInterfaces
		/// succeeds, and every property accessor checks it first.
		/// </summary>
		private PriveVan._VoiceButton ocx = null;
		private AxVoiceButtonEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Connection made in CreateSink; DetachSink needs it to unhook the multicaster.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;
		
    
		public AxVoiceButton() : base("f6939b44-651a-11d3-8515-004005372344") {}
    
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027077)]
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
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027076)]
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
		/// When no control is attached or PropsValid reports false, the getter returns the base
		/// class's value, and the setter stores into base first so the value is kept until a
		/// control exists.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), ComAliasName("stdole.StdFont"), DispId(-512)] 
		public override Font Font
		{
			get
			{
				if (ocx != null && this.PropsValid())
					return GetFontFromIFont(ocx.Font);
				else
					return base.Font;
			}
			set
			{
				base.Font = value;
                
				// The converted base.Font is pushed instead of value, so the control gets whatever
				// font the base class settled on.
				if (ocx != null)
					ocx.Font = (stdole.StdFont)GetIFontFromFont(base.Font);
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027075)]
		public virtual bool Default 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.Default;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("Default", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.Default = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027074)]
		public virtual PriveVan.GuideStyleTypePB GuideStyle 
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
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027073)]
		public virtual string VCaption 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("VCaption", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.VCaption;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("VCaption", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.VCaption = value;
			}
		}
		
		/// <summary>
		/// Control already defines Enabled, so the COM control's own Enabled flag is reached under
		/// this separate name.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027072)]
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
		
		/// <summary>
		/// Named ClickEvent because Control already has a Click event.
		/// </summary>
		public event EventHandler ClickEvent = null;

		protected override void CreateSink()
		{
            
			try 
			{
				eventMulticaster = new AxVoiceButtonEventMulticaster(this);
                
				// If ocx is still null or the connection fails, the exception is discarded and no
				// COM events arrive.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(PriveVan.__VoiceButton));
			}
			catch(Exception) 
			{
			}
		}

		protected override void DetachSink()
		{
			try 
			{
				// A cookie left null by a failed CreateSink throws here, and that exception is
				// dropped with any other so teardown goes on.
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
				// If the object does not implement _VoiceButton, the cast fails, the error is
				// dropped and ocx stays null.
				ocx = (PriveVan._VoiceButton) GetOcx();
			}
			catch(Exception) 
			{
			}
		}
        
		/// <summary>
		/// With no subscribers, the null check makes this a no-op.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (ClickEvent != null)
				ClickEvent(sender, e);
		}
	}
}
