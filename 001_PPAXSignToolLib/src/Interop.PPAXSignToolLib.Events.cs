namespace PPAXSignToolLib
{
	using System.Runtime.InteropServices;
	using System;

	#pragma warning disable 1591

	/// <summary>
	/// The control's source dispinterface. The Guid is the one that the event provider's Init builds
	/// from 16 bytes. The control declares no event that this library forwards, so it has no member.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("881E03D8-933A-4791-AF47-8C92832FDFB7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DPPAXSignToolEvents
	{
	}

	/// <summary>
	/// The .NET event interface over the source dispinterface; the provider connects its sinks.
	/// </summary>
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden), ComEventInterface(typeof(_DPPAXSignToolEvents), typeof(_DPPAXSignToolEvents_EventProvider))]
	public interface _DPPAXSignToolEvents_Event
	{
	}

	/// <summary>
	/// The coclass interface: it shares the Guid of _DPPAXSignTool, and CoClass lets a caller write
	/// new PPAXSignTool(), which creates PPAXSignToolClass.
	/// </summary>
	[ComImport, Guid("239B7F1F-96EF-4DFC-AB68-F7024E0B58D3"), CoClass(typeof(PPAXSignToolClass))]
	public interface PPAXSignTool : _DPPAXSignTool, _DPPAXSignToolEvents_Event
	{
	}

	internal sealed partial class _DPPAXSignToolEvents_EventProvider
	{
		/// <summary>
		/// Unadvises every sink helper from the connection point and releases it. Before Init has
		/// run there is no connection point and nothing to do.
		/// </summary>
		#pragma warning disable 465
		public void Finalize()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					return;
				foreach (_DPPAXSignToolEvents_SinkHelper sink in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(sink.m_dwCookie);
				m_aEventSinkHelpers.Clear();
				if (Marshal.IsComObject(m_ConnectionPoint))
					Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
			}
		}
		#pragma warning restore 465
	}
}
