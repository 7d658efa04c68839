/*
 * Declares the .NET interop surface for a COM control: the creatable class PPAXSignToolClass, its
 * dispatch interface _DPPAXSignTool, and helpers for the control's event source interface. Every
 * call on the class or interface is routed by the runtime to the COM object, which finds the
 * method by its DispId. The event provider stores a connection point container and, in Init, looks
 * up the connection point for one event interface GUID. It keeps the found point and a list for
 * sink helpers, and each sink helper carries a cookie field.
 */
namespace PPAXSignToolLib
{
	using System.Runtime.InteropServices;
	using System;
	using System.Runtime.CompilerServices;

	#pragma warning disable 1591

	/// <summary>
	/// FHidden keeps this helper out of type browsers, and ClassInterfaceType.None stops a class
	/// interface from being generated, so COM sees only _DPPAXSignToolEvents.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DPPAXSignToolEvents_SinkHelper : _DPPAXSignToolEvents
	{
		/// <summary>
		/// Public and starts at zero; in COM connection points, IConnectionPoint.Advise hands back
		/// such a cookie and Unadvise takes it to detach the sink.
		/// </summary>
		public int m_dwCookie;
	
		internal _DPPAXSignToolEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}


	internal sealed partial class _DPPAXSignToolEvents_EventProvider : _DPPAXSignToolEvents_Event, IDisposable
	{ 
	 
		/// <summary>
		/// Set only by the constructor; Init needs it to find the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Stays null until Init runs.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Stays null until Init runs; it is the point that sinks are attached to.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Init must run before m_ConnectionPoint or m_aEventSinkHelpers is used, because the
		/// constructor does not set them.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			Guid g = new Guid(new byte[] {0xd8, 0x3, 0x1e, 0x88, 0x3a, 0x93, 0x91, 0x47, 0xaf, 0x47, 0x8c, 0x92, 0x83, 0x2f, 0xdf, 0xb7});
			// This FindConnectionPoint signature has no PreserveSig, so a failing HRESULT, such as
			// when the container has no point for this GUID, is thrown as an exception. In that
			// case the two assignments below do not run.
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
			m_ConnectionPoint = tmp;
			// The list is created after the lookup, so a failed lookup leaves it null.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer. No COM call is made here.
		/// </summary>
		public _DPPAXSignToolEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}

		/// <summary>
		/// Calls Finalize directly and then suppresses finalization, so the finalizer does not run
		/// again when the object is collected.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}
	

	/// <summary>
	/// ComImport with FCanCreate means new PPAXSignToolClass() creates the COM object registered
	/// under this CLSID. The ComSourceInterfaces string lists the event interface names, ending in
	/// a double null.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FF9452C5-F8D0-4DFD-9596-464D5BE3A6CA"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("PPAXSignToolLib._DPPAXSignToolEvents\0\0")]
	public class PPAXSignToolClass : _DPPAXSignTool, PPAXSignTool, _DPPAXSignToolEvents_Event
	{
		/// <summary>
		/// -552 is the standard DISPID_ABOUTBOX, the dispatch id that ActiveX controls use for
		/// their about dialog.
		/// </summary>
		[DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void AboutBox();
	
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SetCanvasSize(uint ulCanvasWidth, uint ulCanvasHeight);
	
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SetPenColor(uint ulR, uint ulG, uint ulB);
	
		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SetPenWidth(uint ulWidth);
	
		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SetPenID(uint ulPenID);
	
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SaveToFile();
	
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int Clear();
	
		/// <summary>
		/// The marshaller turns the returned BSTR into a managed string. The meaning of ulFormat is
		/// decided by the control.
		/// </summary>
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string InkBase64Encode(uint ulFormat);
	
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InkBase64EncodeFree([MarshalAs(UnmanagedType.BStr)] string bstrMem);
	
		[DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetInkPointData(int lIndex, int lGetInkDataType);
	
		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int GetInkPointSize();

		/// <summary>
		/// A bool on a COM interface is marshalled by default as VARIANT_BOOL.
		/// </summary>
		[DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool GetProtectValidStatus();

		[DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern int SetSaveImgClip(int bClipBlank, uint ulClipBlankMargin);

		/// <summary>
		/// Returns a BSTR, converted to a managed string in the same way as InkBase64Encode.
		/// </summary>
		[DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetInkPointTime(int lIndex);

		[DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void FreeInkPointTime([MarshalAs(UnmanagedType.BStr)] string bstrMem);
	}
	
	/// <summary>
	/// InterfaceIsIDispatch makes every call go through IDispatch::Invoke with the DispId below.
	/// The ids must match the ones on PPAXSignToolClass, since both describe the same control.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("239B7F1F-96EF-4DFC-AB68-F7024E0B58D3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DPPAXSignTool
	{
	
		/// <summary>
		/// Same DISPID_ABOUTBOX as on the class. Changing an id here without changing the class
		/// would send the two to different members of the control.
		/// </summary>
		[DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void AboutBox();
	
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int SetCanvasSize(uint ulCanvasWidth, uint ulCanvasHeight);
	
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int SetPenColor(uint ulR, uint ulG, uint ulB);
	
		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int SetPenWidth(uint ulWidth);
	
		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int SetPenID(uint ulPenID);
	
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int SaveToFile();
	
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int Clear();
	
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string InkBase64Encode(uint ulFormat);
	
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void InkBase64EncodeFree([MarshalAs(UnmanagedType.BStr)] string bstrMem);
	
		[DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetInkPointData(int lIndex, int lGetInkDataType);
	
		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int GetInkPointSize();

		[DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool GetProtectValidStatus();

		[DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int SetSaveImgClip(int bClipBlank, uint ulClipBlankMargin);

		[DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetInkPointTime(int lIndex);

		[DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void FreeInkPointTime([MarshalAs(UnmanagedType.BStr)] string bstrMem);
	}
}
