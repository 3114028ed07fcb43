// Stand-in for the Windows-only COM component: its vertex and vertex collection objects.
namespace ArcViewShapeFileDLL.Stub
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class Vertice : ArcViewShapeFileDLL.Vertice
    {
        private double x;
        private double y;
        private double z;
        private object measure;

        public Vertice()
        {
        }

        internal Vertice(double x, double y, double z, object measure)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.measure = measure;
        }

        public void set_X_Cord(ref double p0) => this.x = p0;

        public double get_X_Cord() => this.x;

        public void set_Y_Cord(ref double p0) => this.y = p0;

        public double get_Y_Cord() => this.y;

        public void set_Z_Cord(ref double p0) => this.z = p0;

        public double get_Z_Cord() => this.z;

        public void set_Measure(ref object p0) => this.measure = p0;

        public object get_Measure() => this.measure;
    }

    /// <summary>
    /// The vertices of the current shape, numbered from 1, each in one of the shape's parts.
    /// </summary>
    public sealed class Vertices : ConnectionPointContainer<__Vertices, __Vertices_Event>, ArcViewShapeFileDLL.Vertices
    {
        private readonly List<(ArcViewShapeFileDLL.Vertice Vertice, Part Part)> items = new List<(ArcViewShapeFileDLL.Vertice, Part)>();
        private readonly Parts parts;

        public Vertices(Parts parts) => this.parts = parts;

        public object AddVertice(double X_Cord, double Y_Cord, int PartNo, object Measure, object Z_Cord, crpPartType PartType, object InsertAfter)
        {
            Part part = this.parts.Find(PartNo) ?? this.parts.Add(new Part(PartNo, PartType));
            int last = this.items.FindLastIndex(item => item.Part == part);
            int index = Variants.Given(InsertAfter) ? Variants.ToInt(InsertAfter) : last < 0 ? this.items.Count : last + 1;
            double z = Variants.Given(Z_Cord) ? Convert.ToDouble(Z_Cord, System.Globalization.CultureInfo.InvariantCulture) : 0;
            this.items.Insert(index, (new Vertice(X_Cord, Y_Cord, z, Variants.Given(Measure) ? Measure : null), part));
            this.Raise(sink => sink.VerticeAdded(PartNo, (short)part.PartType, index + 1, InsertAfter));
            return index + 1;
        }

        public void DeleteVertice(ref object vntIndexKey) => this.items.RemoveAt(Variants.ToInt(vntIndexKey) - 1);

        public void Clear()
        {
            this.items.Clear();
            this.parts.Clear();
        }

        public IEnumerator GetEnumerator() => this.items.Select(item => item.Vertice).GetEnumerator();

        public void add_VerticeAdded(__Vertices_VerticeAddedEventHandler handler) => this.Events.add_VerticeAdded(handler);

        public void add_VerticeRead(__Vertices_VerticeReadEventHandler handler) => this.Events.add_VerticeRead(handler);

        public void remove_VerticeAdded(__Vertices_VerticeAddedEventHandler handler) => this.Events.remove_VerticeAdded(handler);

        public void remove_VerticeRead(__Vertices_VerticeReadEventHandler handler) => this.Events.remove_VerticeRead(handler);

        /// <summary>
        /// Adds a vertex read from a file to the part, after raising VerticeRead for it: the vertex
        /// that a handler leaves in the ref argument is the one kept.
        /// </summary>
        internal void Read(ArcViewShapeFileDLL.Vertice vertice, Part part)
        {
            int number = this.items.Count + 1;
            this.Raise(sink => sink.VerticeRead(number, ref vertice));
            this.items.Add((vertice, part));
        }

        /// <summary>Makes the part's vertices run the other way, in the places they hold.</summary>
        internal void Reverse(Part part)
        {
            List<int> places = Enumerable.Range(0, this.items.Count).Where(i => this.items[i].Part == part).ToList();
            var reversed = places.Select(i => this.items[i]).Reverse().ToList();
            for (int i = 0; i < places.Count; i++)
            {
                this.items[places[i]] = reversed[i];
            }
        }

        /// <summary>Removes the part and its vertices.</summary>
        internal void Remove(Part part)
        {
            this.items.RemoveAll(item => item.Part == part);
            this.parts.Remove(part);
        }

        /// <summary>The vertices of one part, in order.</summary>
        internal List<ArcViewShapeFileDLL.Vertice> Of(Part part) => this.items.Where(item => item.Part == part).Select(item => item.Vertice).ToList();
    }
}
