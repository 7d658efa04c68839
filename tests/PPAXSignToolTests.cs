/*
 * These tests check the signature-pad interop library without the control being present. The
 * example program is expected to return 1 and report on standard error. The non-public event
 * provider is built by reflection on a fake connection-point container. Its sink list is then
 * seeded by hand, because the fake Advise throws, so unadvising on Dispose can be observed.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using PPAXSignToolLib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The signature-pad interop library: the example reports that the control is missing here, and
    /// the event provider connects to the control's source interface and lets its sinks go again.
    /// </summary>
    public class PPAXSignToolTests
    {
        [Fact]
        public void Example_ReportsThatTheControlIsNotAvailable()
        {
            // Standard error is captured and then restored in finally, so an assertion failure
            // does not leave it redirected.
            TextWriter error = Console.Error;
            var output = new StringWriter();
            Console.SetError(output);
            try
            {
                Assert.Equal(1, SignTool.Program.Main());
            }
            finally
            {
                Console.SetError(error);
            }
            Assert.StartsWith("The signature-pad control is not available: ", output.ToString());
        }

        [Fact]
        public void EventProvider_FindsTheSourceInterface_AndUnadvisesOnDispose()
        {
            // The provider type is not public, so it has to be fetched by name.
            Type provider = typeof(PPAXSignToolClass).Assembly.GetType("PPAXSignToolLib._DPPAXSignToolEvents_EventProvider");
            var point = new FakeConnectionPoint();
            var container = new FakeContainer { Point = point };

            // Disposing before Init never asks the container for a connection point.
            var idle = (IDisposable)Activator.CreateInstance(provider, new object[] { container });
            idle.Dispose();
            Assert.Null(container.Asked);

            var connected = (IDisposable)Activator.CreateInstance(provider, new object[] { container });
            // Init is private. It asks for the connection point matching the events interface's
            // GUID.
            provider.GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(connected, null);
            Assert.Equal(typeof(_DPPAXSignToolEvents).GUID, container.Asked);
            // The sink is made through its non-public constructor. Cookie 7 stands for the one
            // Advise would have returned.
            var sink = (_DPPAXSignToolEvents_SinkHelper)Activator.CreateInstance(typeof(_DPPAXSignToolEvents_SinkHelper), true);
            sink.m_dwCookie = 7;
            ((ArrayList)provider.GetField("m_aEventSinkHelpers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(connected)).Add(sink);

            // Dispose unadvises cookie 7. The second Dispose does not unadvise it again.
            connected.Dispose();
            Assert.Equal(new[] { 7 }, point.Unadvised.ToArray());
            connected.Dispose();
            Assert.Single(point.Unadvised);
        }

        /// <summary>
        /// This records the interface GUID it is asked for and hands back the fake point.
        /// </summary>
        private class FakeContainer : IConnectionPointContainer
        {
            public IConnectionPoint Point;
            public Guid? Asked;

            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
            {
                Asked = riid;
                ppCP = Point;
            }
        }

        /// <summary>
        /// Unadvise records cookies, and every other member throws, so any call the tests do not
        /// expect fails the test.
        /// </summary>
        private class FakeConnectionPoint : IConnectionPoint
        {
            public readonly System.Collections.Generic.List<int> Unadvised = new System.Collections.Generic.List<int>();

            public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); }
            public void Advise(object pUnkSink, out int pdwCookie) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        }
    }
}
