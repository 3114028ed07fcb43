#pragma warning disable CS0465

namespace ArcViewShapeFileDLL
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class __ShapeFiles_EventProvider
    {
        /// <summary>
        /// The release work that Dispose calls: every sink still advised is unadvised by its
        /// cookie, the connection point is released and both fields are cleared. Being cleanup, it
        /// lets no exception out.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__ShapeFiles_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                Monitor.Exit(this);
            }
        }
    }

    internal sealed partial class __Vertices_EventProvider
    {
        /// <summary>
        /// Same release work as the shape provider's, for the vertex sinks.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__Vertices_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                Monitor.Exit(this);
            }
        }
    }
}
