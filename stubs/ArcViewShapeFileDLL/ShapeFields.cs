// Stand-in for the Windows-only COM component: its field definition and field collection objects.
namespace ArcViewShapeFileDLL.Stub
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    /// <summary>One field's definition, and its value in the current record.</summary>
    public sealed class ShapeField : ArcViewShapeFileDLL.ShapeField
    {
        private readonly ShapeFields owner;
        private string name;
        private short type;
        private short size;
        private short decimals;
        private object value;

        internal ShapeField(ShapeFields owner, string name, eFieldType type, short size, short decimals)
        {
            this.owner = owner;
            this.name = name;
            this.type = (short)type;
            this.size = size;
            this.decimals = decimals;
        }

        /// <summary>The field's name in the file it was read from; null for a field not yet in one.</summary>
        internal string SourceName { get; set; }

        public void set_FieldName(ref string p0) => this.name = p0;

        public string get_FieldName() => this.name;

        public void set_FieldType(ref short p0) => this.type = p0;

        public short get_FieldType() => this.type;

        public void set_FieldSize(ref short p0) => this.size = p0;

        public short get_FieldSize() => this.size;

        public void set_FieldDecimal(ref short p0) => this.decimals = p0;

        public short get_FieldDecimal() => this.decimals;

        public void set_Value(ref object p0) => this.value = p0;

        public object get_Value() => this.value;

        /// <summary>Changes the items of the definition that are given; omitted ones stay.</summary>
        public void ModifyField(object FieldName, eFieldType FieldType, object FieldSize, object FieldDecimal)
        {
            if (Variants.Given(FieldName))
            {
                this.name = Convert.ToString(FieldName);
            }
            if (FieldType != 0)
            {
                this.type = (short)FieldType;
            }
            if (Variants.Given(FieldSize))
            {
                this.size = (short)Variants.ToInt(FieldSize);
            }
            if (Variants.Given(FieldDecimal))
            {
                this.decimals = (short)Variants.ToInt(FieldDecimal);
            }
        }

        public void DeleteField() => this.owner.Remove(this);
    }

    /// <summary>The field definitions, in order.</summary>
    public sealed class ShapeFields : ArcViewShapeFileDLL.ShapeFields
    {
        private readonly List<ShapeField> items = new List<ShapeField>();

        /// <summary>ShapeFiles' FixFieldDuplicates setting: a taken name gets a free one.</summary>
        internal bool FixFieldDuplicates { get; set; }

        internal IReadOnlyList<ShapeField> Items => this.items;

        public ArcViewShapeFileDLL.ShapeField CreateField(string FieldName, eFieldType FieldType, object FieldSize, object FieldDecimal)
        {
            string name = FieldName;
            for (int n = 1; this.Find(name) != null; n++)
            {
                if (!this.FixFieldDuplicates)
                {
                    throw new COMException($"A field named {FieldName} already exists.");
                }
                string suffix = "_" + n;
                name = FieldName.Substring(0, Math.Min(FieldName.Length, 10 - suffix.Length)) + suffix;
            }
            bool real = FieldType == eFieldType.shpDouble || FieldType == eFieldType.shpSingle || FieldType == eFieldType.shpFloat;
            short size = Variants.Given(FieldSize) ? (short)Variants.ToInt(FieldSize) : DefaultSize(FieldType);
            short decimals = Variants.Given(FieldDecimal) ? (short)Variants.ToInt(FieldDecimal) : (short)(real ? 6 : 0);
            var field = new ShapeField(this, name, FieldType, size, decimals);
            this.items.Add(field);
            return field;
        }

        public IEnumerator GetEnumerator() => this.items.GetEnumerator();

        public void Clear() => this.items.Clear();

        internal ShapeField Find(string name) => this.items.Find(field => string.Equals(field.get_FieldName(), name, StringComparison.OrdinalIgnoreCase));

        internal void Remove(ShapeField field) => this.items.Remove(field);

        private static short DefaultSize(eFieldType type)
        {
            switch (type)
            {
                case eFieldType.shpText: return 50;
                case eFieldType.shpBoolean: return 1;
                case eFieldType.shpDate: return 8;
                case eFieldType.shpDouble:
                case eFieldType.shpSingle:
                case eFieldType.shpFloat: return 18;
                default: return 10;
            }
        }
    }
}
