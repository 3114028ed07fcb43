// Stand-in for the Windows-only COM component: its part and part collection objects.
namespace ArcViewShapeFileDLL.Stub
{
    using System.Collections;
    using System.Collections.Generic;

    public sealed class Part : ArcViewShapeFileDLL.Part
    {
        private bool isHole;

        internal Part(int number, crpPartType partType)
        {
            this.Number = number;
            this.PartType = partType;
        }

        /// <summary>The part's number, as AddVertice's PartNo gives it (from 0).</summary>
        internal int Number { get; }

        internal crpPartType PartType { get; }

        public void set_IsHole(ref bool p0) => this.isHole = p0;

        public bool get_IsHole() => this.isHole;
    }

    /// <summary>The parts of the current shape, in order.</summary>
    public sealed class Parts : ArcViewShapeFileDLL.Parts
    {
        private readonly List<Part> items = new List<Part>();

        public IEnumerator GetEnumerator() => this.items.GetEnumerator();

        internal IReadOnlyList<Part> Items => this.items;

        internal Part Find(int number) => this.items.Find(part => part.Number == number);

        internal Part Add(Part part)
        {
            this.items.Add(part);
            return part;
        }

        internal void Remove(Part part) => this.items.Remove(part);

        internal void Clear() => this.items.Clear();
    }
}
