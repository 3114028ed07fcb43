/*
 * Bridges .NET code to a COM shape-file library: it turns the library's connection-point events
 * into .NET delegate calls and declares the library's COM classes so their members can be called
 * directly. Each event provider is built around the COM object that raises events, looks up its
 * connection point on the first add, and gives every added handler its own sink object, which it
 * Advises and keeps in a list. A remove finds the first sink holding an equal delegate, Unadvises
 * it with its cookie, and after the last removal releases the connection point so the next add
 * starts over. Sinks implement the library's outgoing interface and forward each callback to their
 * one delegate, ignoring the rest. Every add and remove locks on the provider instance.
 */
namespace ArcViewShapeFileDLL
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// Implements the library's outgoing event interface so the connection point can call it; the
    /// provider sets exactly one of its delegate fields, so one sink stands for one handler of one
    /// event.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __ShapeFiles_SinkHelper : __ShapeFiles
    {
        /// <summary>
        /// Only the field matching the event the sink was added for is ever assigned; the others
        /// stay null, and the callbacks that check them become no-ops.
        /// </summary>
        public __ShapeFiles_ShapeCreatedEventHandler m_ShapeCreatedDelegate;
        public __ShapeFiles_ShapeDeletedEventHandler m_ShapeDeletedDelegate;
        public __ShapeFiles_ShapeModifiedEventHandler m_ShapeModifiedDelegate;
        public __ShapeFiles_ShapeOpenedEventHandler m_ShapeOpenedDelegate;
        public __ShapeFiles_ShapePackedEventHandler m_ShapePackedDelegate;
        /// <summary>
        /// Filled by Advise through its out parameter; the remove methods pass it to Unadvise to
        /// detach this sink alone.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The connection point calls every method of the interface on every sink, so the null
        /// check is what makes a sink added for another event ignore this callback.
        /// </summary>
        public void ShapeCreated(int recordNumber)
        {
            if (this.m_ShapeCreatedDelegate != null)
            {
                this.m_ShapeCreatedDelegate(recordNumber);
            }
        }

        /// <summary>
        /// Same pattern as ShapeCreated: forwards the record number only when this sink was added
        /// for the deleted event.
        /// </summary>
        public void ShapeDeleted(int recordNumber)
        {
            if (this.m_ShapeDeletedDelegate != null)
            {
                this.m_ShapeDeletedDelegate(recordNumber);
            }
        }

        /// <summary>
        /// Passes the record number and the change collection string exactly as the library
        /// supplies them.
        /// </summary>
        public void ShapeModified(int recordNumber, string changeCollection)
        {
            if (this.m_ShapeModifiedDelegate != null)
            {
                this.m_ShapeModifiedDelegate(recordNumber, changeCollection);
            }
        }

        /// <summary>
        /// Forwards the file name string unchanged when this sink holds a handler for the opened
        /// event.
        /// </summary>
        public void ShapeOpened(string fileName)
        {
            if (this.m_ShapeOpenedDelegate != null)
            {
                this.m_ShapeOpenedDelegate(fileName);
            }
        }

        /// <summary>
        /// Carries no arguments; the handler learns only that the event occurred.
        /// </summary>
        public void ShapePacked()
        {
            if (this.m_ShapePackedDelegate != null)
            {
                this.m_ShapePackedDelegate();
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks; every delegate starts null and the cookie
        /// zero until the provider Advises the sink and sets one delegate.
        /// </summary>
        internal __ShapeFiles_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ShapeCreatedDelegate = null;
            this.m_ShapeDeletedDelegate = null;
            this.m_ShapeModifiedDelegate = null;
            this.m_ShapeOpenedDelegate = null;
            this.m_ShapePackedDelegate = null;
        }
    }

    internal sealed partial class __ShapeFiles_EventProvider : __ShapeFiles_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the object passed in; used only by Init to find the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the live sinks in the order they were added; null before the first add and again
        /// after the last registration is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is open; each add checks it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the __ShapeFiles interface, found by that
        /// interface's GUID, and starts an empty sink list; it runs only while m_ConnectionPoint is
        /// null, so no live sinks are lost by replacing the list.
        /// </summary>
        private void Init()
        {
            Guid riid = typeof(__ShapeFiles).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Locks on the provider so concurrent adds and removes cannot interleave their edits to
        /// the connection point and the sink list; finally releases the lock even when Init or
        /// Advise throws.
        /// </summary>
        public void add_ShapeCreated(__ShapeFiles_ShapeCreatedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __ShapeFiles_SinkHelper pUnkSink = new __ShapeFiles_SinkHelper();
                // Every handler gets its own sink and its own Advise cookie, even when it is added
                // more than once. Each registration is therefore removed separately by a later
                // remove call. The cookie is kept on the sink because Unadvise needs it to detach
                // exactly this registration.
                this.m_ConnectionPoint.Advise(pUnkSink, out pUnkSink.m_dwCookie);
                // The delegate is set after Advise returns, so a callback arriving between the two
                // finds a null delegate and is dropped.
                pUnkSink.m_ShapeCreatedDelegate = handler;
                // The sink is recorded only after Advise succeeds; if Advise throws, nothing is
                // added and no remove will look for it.
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ShapeCreated, filling only the deleted-event delegate on the new sink.
        /// </summary>
        public void add_ShapeDeleted(__ShapeFiles_ShapeDeletedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __ShapeFiles_SinkHelper pUnkSink = new __ShapeFiles_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pUnkSink.m_dwCookie);
                pUnkSink.m_ShapeDeletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ShapeCreated; the sink's modified callback then passes the record
        /// number and change string to this handler.
        /// </summary>
        public void add_ShapeModified(__ShapeFiles_ShapeModifiedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __ShapeFiles_SinkHelper pUnkSink = new __ShapeFiles_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pUnkSink.m_dwCookie);
                pUnkSink.m_ShapeModifiedDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ShapeCreated, filling only the opened-event delegate.
        /// </summary>
        public void add_ShapeOpened(__ShapeFiles_ShapeOpenedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __ShapeFiles_SinkHelper pUnkSink = new __ShapeFiles_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pUnkSink.m_dwCookie);
                pUnkSink.m_ShapeOpenedDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_ShapeCreated, filling only the packed-event delegate.
        /// </summary>
        public void add_ShapePacked(__ShapeFiles_ShapePackedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __ShapeFiles_SinkHelper pUnkSink = new __ShapeFiles_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pUnkSink.m_dwCookie);
                pUnkSink.m_ShapePackedDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches the sinks in the order they were added and detaches only the first one whose
        /// created-event delegate equals handler; Delegate.Equals compares target and method, so a
        /// new delegate over the same method and object still matches. A handler added twice needs
        /// two removes. Does nothing when the list is null or no sink matches.
        /// </summary>
        public void remove_ShapeCreated(__ShapeFiles_ShapeCreatedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before removal; the loop breaks right after RemoveAt, so the
                    // shrunken list is never indexed with the stale count.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __ShapeFiles_SinkHelper helper = (__ShapeFiles_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ShapeCreatedDelegate != null) && helper.m_ShapeCreatedDelegate.Equals(handler))
                        {
                            // The sink leaves the list before Unadvise; if Unadvise throws, the
                            // sink is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was the size before removal, so 1 means the list is now empty:
                            // the connection point is released and both fields set to null, which
                            // makes the next add run Init again. With count 3, the removed sink
                            // leaves two and the connection stays open.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_ShapeCreated, matching on the deleted-event delegate.
        /// </summary>
        public void remove_ShapeDeleted(__ShapeFiles_ShapeDeletedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __ShapeFiles_SinkHelper helper = (__ShapeFiles_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ShapeDeletedDelegate != null) && helper.m_ShapeDeletedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_ShapeCreated, matching on the modified-event
        /// delegate.
        /// </summary>
        public void remove_ShapeModified(__ShapeFiles_ShapeModifiedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __ShapeFiles_SinkHelper helper = (__ShapeFiles_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ShapeModifiedDelegate != null) && helper.m_ShapeModifiedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_ShapeCreated, matching on the opened-event delegate.
        /// </summary>
        public void remove_ShapeOpened(__ShapeFiles_ShapeOpenedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __ShapeFiles_SinkHelper helper = (__ShapeFiles_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ShapeOpenedDelegate != null) && helper.m_ShapeOpenedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_ShapeCreated, matching on the packed-event delegate.
        /// </summary>
        public void remove_ShapePacked(__ShapeFiles_ShapePackedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __ShapeFiles_SinkHelper helper = (__ShapeFiles_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ShapePackedDelegate != null) && helper.m_ShapePackedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the provider's Finalize cleanup at once, then tells the garbage collector not to
        /// run it again later.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only stores the container; the cast throws InvalidCastException if the object is not an
        /// IConnectionPointContainer, and no connection point is looked up until the first add.
        /// </summary>
        public __ShapeFiles_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
    }

    /// <summary>
    /// Sink for the __Vertices event interface, built and used by __Vertices_EventProvider the same
    /// way the shape-file sink is used by its provider.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __Vertices_SinkHelper : __Vertices
    {
        public __Vertices_VerticeAddedEventHandler m_VerticeAddedDelegate;
        public __Vertices_VerticeReadEventHandler m_VerticeReadDelegate;
        /// <summary>
        /// Written by Advise and read back by the remove methods for Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the library's arguments unchanged, including InsertAfter as an untyped object.
        /// </summary>
        public void VerticeAdded(int PartNo, short PartType, int VerticeNo, object InsertAfter)
        {
            // Drops the callback when this sink was added for the read event instead.
            if (this.m_VerticeAddedDelegate != null)
            {
                this.m_VerticeAddedDelegate(PartNo, PartType, VerticeNo, InsertAfter);
            }
        }

        /// <summary>
        /// The vertex is passed by reference, so changes a handler makes to vertice are handed back
        /// to the library through this call.
        /// </summary>
        public void VerticeRead(int VerticeNumber, ref Vertice vertice)
        {
            if (this.m_VerticeReadDelegate != null)
            {
                this.m_VerticeReadDelegate(VerticeNumber, ref vertice);
            }
        }

        /// <summary>
        /// Starts with no delegate and a zero cookie; the provider fills in one delegate after
        /// Advise.
        /// </summary>
        internal __Vertices_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_VerticeAddedDelegate = null;
            this.m_VerticeReadDelegate = null;
        }
    }

    internal sealed partial class __Vertices_EventProvider : __Vertices_Event, IDisposable
    {
        /// <summary>
        /// Stored by the constructor; Init queries it for the __Vertices connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Live vertex sinks in the order added; null until the first add and after the last
        /// removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init succeeds and again after the last sink is removed; adds test it to
        /// decide on Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same as the shape-file Init but looks up the connection point by the GUID of the
        /// __Vertices interface.
        /// </summary>
        private void Init()
        {
            Guid riid = typeof(__Vertices).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Locks the provider, runs Init on first use, then Advises a new sink and records it after
        /// setting its added-event delegate.
        /// </summary>
        public void add_VerticeAdded(__Vertices_VerticeAddedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __Vertices_SinkHelper pUnkSink = new __Vertices_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pUnkSink.m_dwCookie);
                pUnkSink.m_VerticeAddedDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_VerticeAdded; the sink's read callback passes the vertex by reference,
        /// so this handler may change it.
        /// </summary>
        public void add_VerticeRead(__Vertices_VerticeReadEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __Vertices_SinkHelper pUnkSink = new __Vertices_SinkHelper();
                this.m_ConnectionPoint.Advise(pUnkSink, out pUnkSink.m_dwCookie);
                pUnkSink.m_VerticeReadDelegate = handler;
                this.m_aEventSinkHelpers.Add(pUnkSink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink, in order added, whose added-event delegate equals handler, then
        /// Unadvises it; when it was the only sink, the connection point is released so the next
        /// add re-runs Init.
        /// </summary>
        public void remove_VerticeAdded(__Vertices_VerticeAddedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __Vertices_SinkHelper helper = (__Vertices_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_VerticeAddedDelegate != null) && helper.m_VerticeAddedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_VerticeAdded, matching on the read-event delegate.
        /// </summary>
        public void remove_VerticeRead(__Vertices_VerticeReadEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __Vertices_SinkHelper helper = (__Vertices_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_VerticeReadDelegate != null) && helper.m_VerticeReadDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Calls Finalize directly and then suppresses it, so the cleanup does not run a second
        /// time on collection.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Stores the event source cast to IConnectionPointContainer; connecting waits until the
        /// first handler is added.
        /// </summary>
        public __Vertices_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
    }

    /// <summary>
    /// ComImport with no method bodies: the runtime creates the COM object by this GUID and routes
    /// each extern member to it through the attributes.
    /// </summary>
    [Guid("FB7FCCA7-CA74-4F8F-B11E-3515374346A7"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PartClass : _Part, Part
    {
        /// <summary>
        /// The getter and setter share one DispId because they are the put and get halves of the
        /// same COM property; the value is passed by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001), SpecialName]
        public virtual extern void set_IsHole([In, Out] ref bool Param1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030001), SpecialName]
        public virtual extern bool get_IsHole();
    }

    /// <summary>
    /// Listed as IEnumerable so .NET code can run foreach over the parts through the enumerator the
    /// library supplies.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("A96EB829-8C09-40F2-BE8C-E94173D9E793"), ComImport]
    public class PartsClass : _Parts, Parts, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator; the custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }

    /// <summary>
    /// FCanCreate marks this class as one that clients may create directly, unlike the parts
    /// classes above.
    /// </summary>
    [Guid("7B430C54-3943-4403-BA81-8C33054CA6D8"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class ShapeFieldClass : _ShapeField, ShapeField
    {
        /// <summary>
        /// The name crosses the COM boundary as a BSTR; the setter takes it by reference with the
        /// same DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FieldName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030005), SpecialName]
        public virtual extern void set_FieldName([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Param1);
        /// <summary>
        /// Decimal places, size and type are each a short read and written through a get and set
        /// pair sharing one DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030002)]
        public virtual extern short get_FieldDecimal();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030002)]
        public virtual extern void set_FieldDecimal([In, Out] ref short Param1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030003), SpecialName]
        public virtual extern short get_FieldSize();
        [SpecialName, DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_FieldSize([In, Out] ref short Param1);
        [DispId(0x68030004), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short get_FieldType();
        [DispId(0x68030004), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_FieldType([In, Out] ref short Param1);
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, so the field value can hold
        /// whatever type the library stores.
        /// </summary>
        [DispId(0x68030001), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value();
        [SpecialName, DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_Value([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Param1);
        /// <summary>
        /// Takes no arguments; the COM object decides which field it removes.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteField();
        /// <summary>
        /// FieldName, FieldSize and FieldDecimal travel as VARIANTs while FieldType is the typed
        /// eFieldType enum; all four are marked optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        public virtual extern void ModifyField([In, MarshalAs(UnmanagedType.Struct), Optional] object FieldName, [In, Optional] eFieldType FieldType, [MarshalAs(UnmanagedType.Struct), Optional, In] object FieldSize, [Optional, In, MarshalAs(UnmanagedType.Struct)] object FieldDecimal);
    }

    /// <summary>
    /// Collection of field objects; implements IEnumerable so callers can use foreach over it.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("ACC24746-F7AE-44F8-A0FB-8D529217FE0C")]
    public class ShapeFieldsClass : _ShapeFields, ShapeFields, IEnumerable
    {
        /// <summary>
        /// Name goes as a BSTR and type as eFieldType; the optional size and decimals are VARIANTs,
        /// and the new field comes back as a ShapeField interface.
        /// </summary>
        [DispId(0x60030003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ShapeField CreateField([MarshalAs(UnmanagedType.BStr), In] string FieldName, [In] eFieldType FieldType, [In, MarshalAs(UnmanagedType.Struct), Optional] object FieldSize, [MarshalAs(UnmanagedType.Struct), Optional, In] object FieldDecimal);
        /// <summary>
        /// Uses the standard new-enumerator DispId and the same custom marshaler as PartsClass to
        /// expose the COM enumerator to foreach.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Takes no arguments and returns nothing; the library decides what is cleared.
        /// </summary>
        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
    }
}
