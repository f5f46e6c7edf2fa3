/*
 * Wraps an ActiveX list control for Windows Forms, exposing its properties, list-editing methods
 * and six events through AxHost. AttachInterfaces casts GetOcx into ocx, and each member then
 * guards on it and throws InvalidActiveXStateException while it is null. The exception is the Font
 * getter, which falls back to the base value. CreateSink attaches an AxVoiceListEventMulticaster
 * to the __VoiceList source so key, click, double-click and EnterDown notifications reach the
 * public events through the Raise methods. Items are addressed by short indexes, and per-item text
 * and data are reached through paired get_ and set_ methods, which take the place of indexed
 * properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace AxPriveVan
{
	[AxHost.ClsidAttribute("{f6939b4c-651a-11d3-8515-004005372344}")]
	[DesignTimeVisible(true)]
	[DefaultEvent("KeyPressEvent")]
	public class AxVoiceList : AxHost
	{

		private PriveVan._VoiceList ocx = null;
		private AxVoiceListEventMulticaster eventMulticaster = null;
		private AxHost.ConnectionPointCookie cookie = null;
		
    
		public AxVoiceList() : base("f6939b4c-651a-11d3-8515-004005372344") {}
    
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
                
				if (ocx != null)
					ocx.Font = (stdole.StdFont)GetIFontFromFont(base.Font);
			}
		}
		
		/// <summary>
		/// Colors cross the COM boundary as OLE color values in 0x00BBGGRR order, so Color.Red is
		/// sent as 0x000000FF and turned back into a Color on read.
		/// </summary>
		[ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027080)]
		public virtual Color CtlBackColor 
		{
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return GetColorFromOleColor(ocx.BackColor);
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.BackColor = GetOleColorFromColor(value);
			}
		}
		
		/// <summary>
		/// Named CtlEnabled so it does not hide the inherited Control.Enabled.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027079)]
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
		/// Read-only here; the count changes only through AddItem, RemoveItem and Clear.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027077)]
		public virtual short ListCount 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("ListCount", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.ListCount;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027076)]
		public virtual short ListIndex 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.ListIndex;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("ListIndex", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.ListIndex = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027075)]
		public virtual string VTitle 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("VTitle", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.VTitle;
			}
			set 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("VTitle", AxHost.ActiveXInvokeKind.PropertySet );
                
				ocx.VTitle = value;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027074)]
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
		/// Only a getter is exposed, so sorting cannot be switched from this wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027072)]
		public virtual bool Sorted 
		{ 
			get 
			{
				if(ocx == null )
					throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertyGet );
                
				return ocx.Sorted;
			}
		}
		
		/// <summary>
		/// The key events carry their codes in the __VoiceList_ event-data classes; the Event
		/// suffix avoids the inherited KeyPress, KeyUp and KeyDown.
		/// </summary>
		public event __VoiceList_KeyPressEventHandler KeyPressEvent = null;
		public event __VoiceList_KeyUpEventHandler KeyUpEvent = null;
		public event __VoiceList_KeyDownEventHandler KeyDownEvent = null;
		public event EventHandler DblClick = null;
		public event EventHandler ClickEvent = null;
		public event EventHandler EnterDown = null;
		
		/// <summary>
		/// The single-argument form calls through reflection so the COM method's optional index can
		/// be passed as omitted.
		/// </summary>
		public virtual void AddItem(string item)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke );

			// Missing.Value marks the index as not supplied, leaving the placement to the
			// control's own default.
			object[] p = new object[]{item, Missing.Value};
            
			// Because this goes through MethodInfo.Invoke, errors from the control arrive wrapped
			// in TargetInvocationException, unlike the direct two-argument call.
			typeof(PriveVan._VoiceList).GetMethod("AddItem").Invoke(ocx, p);
		}
		
		/// <summary>
		/// The index is passed as an object straight to the COM method, with no range check here.
		/// </summary>
		public virtual void AddItem(string item, object index)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke );

			ocx.AddItem( item, index);
		}
		
		public virtual void Clear()
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke );
            
			ocx.Clear();
		}
		
		/// <summary>
		/// Reads one item's text by short index, passing the index through to the control
		/// unchanged.
		/// </summary>
		public virtual string get_List(short index)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("get_List", AxHost.ActiveXInvokeKind.MethodInvoke );
            
			return ocx.get_List(index);
		}
		
		public virtual void set_List(short index, string param0)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("set_List", AxHost.ActiveXInvokeKind.MethodInvoke );
            
			ocx.set_List( index, param0);
		}
		
		/// <summary>
		/// Each item also carries an int value apart from its text, read and written here by the
		/// same short index.
		/// </summary>
		public virtual int get_ItemData(short index)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("get_ItemData", AxHost.ActiveXInvokeKind.MethodInvoke );
            
			return ocx.get_ItemData(index);
		}
		
		public virtual void set_ItemData(short index, int param0)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("set_ItemData", AxHost.ActiveXInvokeKind.MethodInvoke );
            
			ocx.set_ItemData( index, param0);
		}
		
		/// <summary>
		/// Indexes are not checked here, so any range error comes from the control itself.
		/// </summary>
		public virtual void RemoveItem(short index)
		{
			if(ocx == null)
				throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke );
            
			ocx.RemoveItem(index);
		}
		
		protected override void CreateSink()
		{
            
			try 
			{
				eventMulticaster = new AxVoiceListEventMulticaster(this);
                
				// Requires ocx to be set first; if it is not, the exception is swallowed and no
				// list events are delivered.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(PriveVan.__VoiceList));
			}
			catch(Exception) 
			{
			}
		}

		protected override void DetachSink()
		{
			try 
			{
				// A null cookie after a failed CreateSink makes this throw, and the catch keeps
				// teardown going.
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
				// A failed cast is dropped, so the wrapper stays usable only as far as Font;
				// everything else throws.
				ocx = (PriveVan._VoiceList) GetOcx();
			}
			catch(Exception) 
			{
			}
		}
        
		/// <summary>
		/// Passes the key-press data object through unchanged to subscribers; with no subscribers
		/// nothing happens.
		/// </summary>
		internal void RaiseOnKeyPressEvent(object sender, __VoiceList_KeyPressEvent e)
		{
			if (KeyPressEvent != null)
				KeyPressEvent(sender, e);
		}
        
		internal void RaiseOnKeyUpEvent(object sender, __VoiceList_KeyUpEvent e)
		{
			if (KeyUpEvent != null)
				KeyUpEvent(sender, e);
		}
        
		internal void RaiseOnKeyDownEvent(object sender, __VoiceList_KeyDownEvent e)
		{
			if (KeyDownEvent != null)
				KeyDownEvent(sender, e);
		}
        
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (DblClick != null)
				DblClick(sender, e);
		}
        
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (ClickEvent != null)
				ClickEvent(sender, e);
		}
        
		/// <summary>
		/// EnterDown has no clash with Control and keeps the COM event's name.
		/// </summary>
		internal void RaiseOnEnterDown(object sender, EventArgs e)
		{
			if (EnterDown != null)
				EnterDown(sender, e);
		}
	}
}
