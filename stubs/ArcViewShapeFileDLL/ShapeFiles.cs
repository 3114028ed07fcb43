// Stand-in for the Windows-only COM component: its shape file object. It does the component's work
// on real .shp, .shx and .dbf files through NetTopologySuite.IO.Esri.Shapefile, and writes by hand
// only what that package cannot write.
namespace ArcViewShapeFileDLL.Stub
{
    using System;
    using System.Buffers.Binary;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Text.RegularExpressions;
    using NetTopologySuite.Features;
    using NetTopologySuite.Geometries;
    using NetTopologySuite.IO.Esri;
    using NetTopologySuite.IO.Esri.Dbf;
    using NetTopologySuite.IO.Esri.Dbf.Fields;
    using NetTopologySuite.IO.Esri.Shapefiles.Readers;
    using NetTopologySuite.IO.Esri.Shapefiles.Writers;

    /// <summary>
    /// One shapefile, read into memory when it is opened and written back whole after every change.
    /// Records are numbered from 1; the current record's data is kept in Vertices, Parts and
    /// ShapeFields.
    /// </summary>
    public sealed class ShapeFiles : ConnectionPointContainer<__ShapeFiles, __ShapeFiles_Event>, ArcViewShapeFileDLL.ShapeFiles
    {
        private static readonly string[] Extensions = { ".shp", ".shx", ".dbf" };
        private static readonly GeometryFactory Factory = new GeometryFactory();
        private static readonly Encoding DefaultEncoding;
        private readonly Stub.Parts parts = new Stub.Parts();
        private readonly Stub.Vertices vertices;
        private readonly Stub.ShapeFields fields = new Stub.ShapeFields();
        private eLanguage language;
        private bool testForHoles;
        private bool retainData;
        private bool createEmpty;
        private bool internationalData;
        private eReadMode readDataOnMove = eReadMode.FullRead;
        private string path;
        private FileStream[] locks;
        private eShapeType shapeType;
        private Encoding encoding;
        private List<DbfField> fileFields;
        private List<Record> records;
        private int current;
        private (int Field, string Operator, string Value)? query;

        static ShapeFiles()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            DefaultEncoding = Encoding.GetEncoding(1252);
        }

        public ShapeFiles() => this.vertices = new Stub.Vertices(this.parts);

        public ArcViewShapeFileDLL.Vertices Vertices => this.vertices;

        public ArcViewShapeFileDLL.Parts Parts => this.parts;

        public ArcViewShapeFileDLL.ShapeFields ShapeFields => this.fields;

        private bool IsPolygon => (int)this.shapeType % 10 == 5;

        public void OpenShape(string ShapeFileName, eNew OpenMethod, [Optional] eShapeType ShapeType, bool LockFile = false)
        {
            this.CloseShape();
            string name = Path.ChangeExtension(ShapeFileName, null);
            bool create = OpenMethod == eNew.shpCreate, exists = File.Exists(name + ".shp");
            if (create && ShapeType == eShapeType.shpNull)
            {
                throw new COMException("A new shapefile needs a shape type other than shpNull.");
            }
            if (create && exists && !this.createEmpty)
            {
                throw new COMException($"The shapefile {ShapeFileName} already exists.");
            }
            if (!create && !exists)
            {
                throw new COMException($"The shapefile {ShapeFileName} does not exist.");
            }
            this.path = name;
            if (create)
            {
                this.shapeType = ShapeType;
                this.encoding = DefaultEncoding;
                this.fileFields = this.fields.Items.Select(Definition).ToList();
                this.records = new List<Record>();
                this.Write();
            }
            if (LockFile)
            {
                this.locks = Extensions.Select(extension => new FileStream(name + extension, FileMode.Open, FileAccess.ReadWrite, FileShare.None)).ToArray();
            }
            this.Read();
            if (!create)
            {
                this.SetFields(this.fileFields);
            }
            this.FieldsAreInTheFile();
            if (this.records.Count > 0)
            {
                this.MoveTo(1);
            }
            this.Raise(sink => sink.ShapeOpened(ShapeFileName));
        }

        public void CloseShape()
        {
            foreach (FileStream stream in this.locks ?? Array.Empty<FileStream>())
            {
                stream.Dispose();
            }
            this.locks = null;
            this.path = null;
            this.records = null;
            this.current = 0;
            this.query = null;
        }

        /// <summary>Appends the current Vertices, Parts and field values as a new, current record.</summary>
        public void CreateShape()
        {
            this.EnsureOpen();
            this.Append(new Record(this.CurrentParts(), this.CurrentValues()));
            this.current = this.records.Count;
            this.Raise(sink => sink.ShapeCreated(this.current));
            if (!this.retainData)
            {
                this.vertices.Clear();
                foreach (ShapeField field in this.fields.Items)
                {
                    object empty = null;
                    field.set_Value(ref empty);
                }
            }
        }

        public void AddNullShape()
        {
            this.EnsureOpen();
            this.Append(new Record(new Coordinate[0][], this.CurrentValues()));
            this.Raise(sink => sink.ShapeCreated(this.records.Count));
        }

        public void CopyTo(string ShapeFileName, int RecordNumber)
        {
            Record record = this.RecordAt(RecordNumber);
            var target = new ShapeFiles { internationalData = this.internationalData };
            target.OpenShape(ShapeFileName, eNew.shpOpen, eShapeType.shpNull);
            target.Append(new Record(record.Parts, target.ValuesFrom(this.fileFields, record.Values)));
            target.CloseShape();
        }

        public void CopyFrom(string ShapeFileName, int RecordNumber)
        {
            this.EnsureOpen();
            var source = new ShapeFiles { internationalData = this.internationalData };
            source.OpenShape(ShapeFileName, eNew.shpOpen, eShapeType.shpNull);
            Record record = source.RecordAt(RecordNumber);
            source.CloseShape();
            this.Append(new Record(record.Parts, this.ValuesFrom(source.fileFields, record.Values)));
            this.Raise(sink => sink.ShapeCreated(this.records.Count));
        }

        public eLanguage get_Language() => this.language;

        public void set_Language(ref eLanguage p0) => this.language = p0;

        public bool get_TestForHoles() => this.testForHoles;

        public void set_TestForHoles(ref bool p0) => this.testForHoles = p0;

        public bool get_RetainData() => this.retainData;

        public void set_RetainData(ref bool p0) => this.retainData = p0;

        public bool get_CreateEmpty() => this.createEmpty;

        public void set_CreateEmpty(ref bool p0) => this.createEmpty = p0;

        public bool get_InternationalData() => this.internationalData;

        public void set_InternationalData(ref bool p0) => this.internationalData = p0;

        public eReadMode get_ReadDataOnMove() => this.readDataOnMove;

        public void set_ReadDataOnMove(ref eReadMode p0) => this.readDataOnMove = p0;

        public bool get_FixFieldDuplicates() => this.fields.FixFieldDuplicates;

        public void set_FixFieldDuplicates(ref bool p0) => this.fields.FixFieldDuplicates = p0;

        /// <summary>Fills Vertices and Parts from the current record, raising VerticeRead for each vertex.</summary>
        public void LoadShapeData()
        {
            Record record = this.RecordAt(this.current);
            this.vertices.Clear();
            for (int number = 0; number < record.Parts.Length; number++)
            {
                Part part = this.parts.Add(new Part(number, default(crpPartType)));
                bool hole = this.testForHoles && this.IsPolygon && Area(record.Parts[number]) > 0;
                part.set_IsHole(ref hole);
                foreach (Coordinate c in record.Parts[number])
                {
                    this.vertices.Read(new Vertice(c.X, c.Y, double.IsNaN(c.Z) ? 0 : c.Z, double.IsNaN(c.M) ? null : (object)c.M), part);
                }
            }
        }

        public void LoadDBFData()
        {
            Record record = this.RecordAt(this.current);
            foreach (ShapeField field in this.fields.Items)
            {
                int index = this.fileFields.FindIndex(definition => Same(definition.Name, field.SourceName));
                object value = index < 0 ? null : record.Values[index];
                field.set_Value(ref value);
            }
        }

        public void MoveFirst() => this.MoveTo(1);

        public void MoveLast() => this.MoveTo(this.records?.Count ?? 0);

        public void MoveNext() => this.MoveTo(this.current + 1);

        public void MovePrevious() => this.MoveTo(this.current - 1);

        /// <summary>Makes record RecordNumber current and loads it as ReadDataOnMove says.</summary>
        public void MoveTo(int RecordNumber)
        {
            this.RecordAt(RecordNumber);
            this.current = RecordNumber;
            if (this.readDataOnMove == eReadMode.FullRead)
            {
                this.LoadShapeData();
            }
            if (this.readDataOnMove != eReadMode.HeaderOnly)
            {
                this.LoadDBFData();
            }
        }

        /// <summary>Sets ShapeFields to the field definitions of another shapefile.</summary>
        public void CreateFieldDefsFrom(string ShapeFileName)
        {
            using (var reader = new DbfReader(Path.ChangeExtension(ShapeFileName, ".dbf"), DefaultEncoding))
            {
                this.SetFields(reader.Fields);
            }
        }

        /// <summary>Adds to the dbf the ShapeFields definitions that it lacks; records get empty values.</summary>
        public void AppendFieldDefs()
        {
            this.EnsureOpen();
            List<DbfField> added = this.fields.Items
                .Where(field => !this.fileFields.Any(definition => Same(definition.Name, field.get_FieldName())))
                .Select(Definition).ToList();
            this.fileFields.AddRange(added);
            foreach (Record record in this.records)
            {
                record.Values = record.Values.Concat(new object[added.Count]).ToArray();
            }
            this.FieldsAreInTheFile();
            this.Write();
        }

        /// <summary>Rewrites the dbf to the ShapeFields definitions, keeping each remaining field's values.</summary>
        public void ModifyFieldDefs()
        {
            this.EnsureOpen();
            List<DbfField> definitions = this.fields.Items.Select(Definition).ToList();
            int[] sources = this.fields.Items.Select(field => this.fileFields.FindIndex(definition => Same(definition.Name, field.SourceName))).ToArray();
            object[][] values = this.records.Select(record => definitions.Select(
                (definition, i) => sources[i] < 0 ? null : ToValue(definition, record.Values[sources[i]])).ToArray()).ToArray();
            this.fileFields = definitions;
            for (int i = 0; i < values.Length; i++)
            {
                this.records[i].Values = values[i];
            }
            this.FieldsAreInTheFile();
            this.Write();
        }

        /// <summary>
        /// Writes the current Vertices, Parts and field values into the current record and raises
        /// ShapeModified with "Shape" when the geometry changed, then the changed fields' names.
        /// </summary>
        public void ModifyShape()
        {
            Record record = this.RecordAt(this.current);
            Coordinate[][] shape = this.CurrentParts();
            object[] values = this.CurrentValues();
            var changes = new List<string>();
            if (!SameShape(record.Parts, shape))
            {
                changes.Add("Shape");
            }
            changes.AddRange(this.fileFields.Where((definition, i) => !Equals(record.Values[i], values[i])).Select(definition => definition.Name));
            var kept = (record.Parts, record.Values);
            record.Parts = shape;
            record.Values = values;
            try
            {
                this.Write();
            }
            catch
            {
                // A value that the file cannot hold leaves the record as it was, so later writes work.
                (record.Parts, record.Values) = kept;
                throw;
            }
            this.Raise(sink => sink.ShapeModified(this.current, string.Join(",", changes)));
        }

        /// <summary>Makes the current record a null shape; its field values stay.</summary>
        public void EmptyShape()
        {
            this.RecordAt(this.current).Parts = new Coordinate[0][];
            this.vertices.Clear();
            this.Write();
            this.Raise(sink => sink.ShapeModified(this.current, "Shape"));
        }

        public void DeleteShape()
        {
            this.RecordAt(this.current).Deleted = true;
            this.Write();
            this.Raise(sink => sink.ShapeDeleted(this.current));
        }

        public void UnDeleteShape()
        {
            this.RecordAt(this.current).Deleted = false;
            this.Write();
        }

        /// <summary>Rewrites the file, whose writer computes every record's bounding box and the extent.</summary>
        public void CalculateMBR()
        {
            this.EnsureOpen();
            this.Write();
        }

        /// <summary>Makes the part's vertices run in the given direction, reversing them if they run the other way.</summary>
        public void SetPartDirection(ref short PartNo, ref eDirection Orientation)
        {
            Part part = this.parts.Find(PartNo) ?? throw new COMException($"There is no part {PartNo}.");
            double area = Area(this.vertices.Of(part).Select(v => new Coordinate(v.get_X_Cord(), v.get_Y_Cord())).ToArray());
            if (area != 0 && area > 0 != (Orientation == eDirection.ANTICLOCKWISE))
            {
                this.vertices.Reverse(part);
            }
            this.WriteShape();
        }

        /// <summary>Moves to the first record whose shape contains the point (points and lines: touch it).</summary>
        public void FindbyXY(double InX, double InY)
        {
            this.EnsureOpen();
            Point point = Factory.CreatePoint(new Coordinate(InX, InY));
            int index = this.records.FindIndex(record => this.IsPolygon
                ? record.Parts.Count(ring => Factory.CreatePolygon(ring).Covers(point)) % 2 == 1
                : this.ToGeometry(record.Parts).Intersects(point));
            if (index >= 0)
            {
                this.MoveTo(index + 1);
            }
        }

        /// <summary>
        /// Removes the deleted records and numbers the rest anew; the current record stays current
        /// under its new number, and when it was removed there is no current record.
        /// </summary>
        public void Pack()
        {
            this.EnsureOpen();
            Record kept = this.records.ElementAtOrDefault(this.current - 1);
            this.records.RemoveAll(record => record.Deleted);
            this.current = this.records.IndexOf(kept) + 1;
            this.Write();
            this.Raise(sink => sink.ShapePacked());
        }

        /// <summary>Moves to the first record that matches "FIELD op value", op one of = &lt;&gt; &lt; &gt; &lt;= &gt;=.</summary>
        public void FindFirst(string QueryString)
        {
            this.EnsureOpen();
            Match match = Regex.Match(QueryString, @"^\s*(\w+)\s*(<>|<=|>=|=|<|>)\s*(.*?)\s*$");
            int field = match.Success ? this.fileFields.FindIndex(definition => Same(definition.Name, match.Groups[1].Value)) : -1;
            if (field < 0)
            {
                throw new COMException($"The query {QueryString} names no field of this shapefile.");
            }
            string text = match.Groups[3].Value;
            bool quoted = text.Length >= 2 && text[0] == '\'' && text[text.Length - 1] == '\'';
            this.query = (field, match.Groups[2].Value, quoted ? text.Substring(1, text.Length - 2) : text);
            this.Find(0);
        }

        public void FindNext()
        {
            this.EnsureOpen();
            if (this.query == null)
            {
                throw new COMException("FindNext needs a FindFirst first.");
            }
            this.Find(this.current);
        }

        /// <summary>Removes part PartNo and its vertices from the current shape.</summary>
        public void DeletePart(short PartNo)
        {
            Part part = this.parts.Find(PartNo) ?? throw new COMException($"There is no part {PartNo}.");
            this.vertices.Remove(part);
            this.WriteShape();
        }

        public void add_ShapeCreated(__ShapeFiles_ShapeCreatedEventHandler handler) => this.Events.add_ShapeCreated(handler);

        public void add_ShapeDeleted(__ShapeFiles_ShapeDeletedEventHandler handler) => this.Events.add_ShapeDeleted(handler);

        public void add_ShapeModified(__ShapeFiles_ShapeModifiedEventHandler handler) => this.Events.add_ShapeModified(handler);

        public void add_ShapeOpened(__ShapeFiles_ShapeOpenedEventHandler handler) => this.Events.add_ShapeOpened(handler);

        public void add_ShapePacked(__ShapeFiles_ShapePackedEventHandler handler) => this.Events.add_ShapePacked(handler);

        public void remove_ShapeCreated(__ShapeFiles_ShapeCreatedEventHandler handler) => this.Events.remove_ShapeCreated(handler);

        public void remove_ShapeDeleted(__ShapeFiles_ShapeDeletedEventHandler handler) => this.Events.remove_ShapeDeleted(handler);

        public void remove_ShapeModified(__ShapeFiles_ShapeModifiedEventHandler handler) => this.Events.remove_ShapeModified(handler);

        public void remove_ShapeOpened(__ShapeFiles_ShapeOpenedEventHandler handler) => this.Events.remove_ShapeOpened(handler);

        public void remove_ShapePacked(__ShapeFiles_ShapePackedEventHandler handler) => this.Events.remove_ShapePacked(handler);

        private static bool Same(string a, string b) => a != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        /// <summary>Twice the signed area of a ring: positive when it runs anticlockwise.</summary>
        private static double Area(Coordinate[] ring)
        {
            double sum = 0;
            for (int i = 0; i < ring.Length; i++)
            {
                Coordinate a = ring[i], b = ring[(i + 1) % ring.Length];
                sum += (a.X * b.Y) - (b.X * a.Y);
            }
            return sum;
        }

        private static bool SameShape(Coordinate[][] a, Coordinate[][] b) =>
            a.Length == b.Length && a.Zip(b, (x, y) => x.Length == y.Length && x.Zip(y, (p, q) =>
                p.X == q.X && p.Y == q.Y && p.Z.Equals(q.Z) && p.M.Equals(q.M)).All(same => same)).All(same => same);

        private static IEnumerable<Coordinate[]> Flatten(Geometry geometry)
        {
            switch (geometry)
            {
                case Point _:
                case MultiPoint _:
                    return geometry.IsEmpty ? Enumerable.Empty<Coordinate[]>() : new[] { geometry.Coordinates };
                case GeometryCollection collection:
                    return collection.Geometries.SelectMany(Flatten);
                default:
                    return new[] { geometry.Coordinates };
            }
        }

        /// <summary>The dbf field for a ShapeFields definition: text C; whole numbers N; reals N with decimals; boolean L; date D.</summary>
        private static DbfField Definition(ShapeField field)
        {
            string name = field.get_FieldName();
            switch ((eFieldType)field.get_FieldType())
            {
                case eFieldType.shpText:
                    return NewField(name, DbfType.Character, field.get_FieldSize(), 0);
                case eFieldType.shpDouble:
                case eFieldType.shpSingle:
                case eFieldType.shpFloat:
                    return NewField(name, DbfType.Numeric, field.get_FieldSize(), field.get_FieldDecimal());
                case eFieldType.shpBoolean:
                    return NewField(name, DbfType.Logical, 1, 0);
                case eFieldType.shpDate:
                    return NewField(name, DbfType.Date, 8, 0);
                case eFieldType.shpMemo:
                    throw new COMException($"The memo field {name} needs a .dbt file, which is not written.");
                default:
                    return NewField(name, DbfType.Numeric, field.get_FieldSize(), 0);
            }
        }

        private static DbfField NewField(string name, DbfType type, int length, int decimals)
        {
            switch (type)
            {
                case DbfType.Character:
                    return new DbfCharacterField(name, length);
                case DbfType.Logical:
                    return new DbfLogicalField(name, length);
                case DbfType.Date:
                    return new DbfDateField(name, length);
                case DbfType.Float:
                    return new DbfFloatField(name, length, decimals);
                default:
                    return decimals > 0 ? new DbfNumericDoubleField(name, length, decimals)
                        : length < 10 ? new DbfNumericInt32Field(name, length)
                        : length < 19 ? (DbfField)new DbfNumericInt64Field(name, length)
                        : new DbfNumericDecimalField(name, length, 0);
            }
        }

        private static eFieldType FieldType(DbfField definition)
        {
            switch (definition.FieldType)
            {
                case DbfType.Character: return eFieldType.shpText;
                case DbfType.Logical: return eFieldType.shpBoolean;
                case DbfType.Date: return eFieldType.shpDate;
                case DbfType.Float: return eFieldType.shpFloat;
                default: return definition.NumericScale > 0 ? eFieldType.shpDouble : eFieldType.shpNumeric;
            }
        }

        /// <summary>A value converted to the .NET type that the field stores; empty stays null.</summary>
        private static object ToValue(DbfField definition, object value)
        {
            if (!Variants.Given(value) || value is DBNull || (value is string text && text.Length == 0 && !(definition is DbfCharacterField)))
            {
                return null;
            }
            Type type = definition is DbfCharacterField ? typeof(string)
                : definition is DbfLogicalField ? typeof(bool)
                : definition is DbfDateField ? typeof(DateTime)
                : definition.GetType().BaseType.GetGenericArguments()[0];
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static void Reverse(byte[] bytes, int start, int size, int count)
        {
            for (int i = 0; i < count / 2; i++)
            {
                int a = start + (i * size), b = start + ((count - 1 - i) * size);
                for (int k = 0; k < size; k++)
                {
                    (bytes[a + k], bytes[b + k]) = (bytes[b + k], bytes[a + k]);
                }
            }
        }

        private void SetFields(IEnumerable<DbfField> definitions)
        {
            this.fields.Clear();
            foreach (DbfField definition in definitions)
            {
                this.fields.CreateField(definition.Name, FieldType(definition), (short)definition.Length, (short)definition.NumericScale);
            }
        }

        /// <summary>Records that each field of ShapeFields now stands in the file under its name.</summary>
        private void FieldsAreInTheFile()
        {
            foreach (ShapeField field in this.fields.Items)
            {
                field.SourceName = field.get_FieldName();
            }
        }

        private void EnsureOpen()
        {
            if (this.path == null)
            {
                throw new COMException("No shapefile is open.");
            }
        }

        private Record RecordAt(int number)
        {
            this.EnsureOpen();
            if (number < 1 || number > this.records.Count)
            {
                throw new COMException($"There is no record {number}.");
            }
            return this.records[number - 1];
        }

        /// <summary>Adds the record and writes the file; a record that the file cannot hold is not kept.</summary>
        private void Append(Record record)
        {
            this.records.Add(record);
            try
            {
                this.Write();
            }
            catch
            {
                this.records.Remove(record);
                throw;
            }
        }

        /// <summary>Writes the current Vertices and Parts into the current record's shape.</summary>
        private void WriteShape()
        {
            this.RecordAt(this.current).Parts = this.CurrentParts();
            this.Write();
        }

        private void Find(int after)
        {
            var (field, op, wanted) = this.query.Value;
            int index = this.records.FindIndex(after, record =>
            {
                object value = record.Values[field];
                if (value == null)
                {
                    return false;
                }
                int order = value is string text ? string.Compare(text, wanted, StringComparison.OrdinalIgnoreCase)
                    : Convert.ToDouble(value, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(wanted, CultureInfo.InvariantCulture));
                switch (op)
                {
                    case "=": return order == 0;
                    case "<>": return order != 0;
                    case "<": return order < 0;
                    case ">": return order > 0;
                    case "<=": return order <= 0;
                    default: return order >= 0;
                }
            });
            if (index >= 0)
            {
                this.MoveTo(index + 1);
            }
        }

        /// <summary>The current Vertices, part by part; polygon rings are closed.</summary>
        private Coordinate[][] CurrentParts() => this.parts.Items
            .Select(part => this.vertices.Of(part).Select(this.ToCoordinate).ToArray())
            .Where(ring => ring.Length > 0)
            .Select(ring => this.IsPolygon && !ring[0].Equals2D(ring[ring.Length - 1]) ? ring.Append(ring[0].Copy()).ToArray() : ring)
            .ToArray();

        /// <summary>
        /// A vertex as a coordinate with the ordinates that the file's type stores (M-only types
        /// take one without Z, whose Z the package's point writer would take for M).
        /// </summary>
        private Coordinate ToCoordinate(ArcViewShapeFileDLL.Vertice vertice)
        {
            object measure = vertice.get_Measure();
            double m = Variants.Given(measure) ? Convert.ToDouble(measure, CultureInfo.InvariantCulture) : double.NaN;
            return (int)this.shapeType > 20 ? new CoordinateM(vertice.get_X_Cord(), vertice.get_Y_Cord(), m)
                : (int)this.shapeType > 10 ? new CoordinateZM(vertice.get_X_Cord(), vertice.get_Y_Cord(), vertice.get_Z_Cord(), m)
                : new Coordinate(vertice.get_X_Cord(), vertice.get_Y_Cord());
        }

        private object[] CurrentValues() => this.fileFields
            .Select(definition => ToValue(definition, this.fields.Items.FirstOrDefault(field => Same(field.SourceName, definition.Name))?.get_Value()))
            .ToArray();

        /// <summary>This file's values for a record of another file, taken by field name.</summary>
        private object[] ValuesFrom(List<DbfField> definitions, object[] values) => this.fileFields
            .Select(definition => definitions.FindIndex(other => Same(other.Name, definition.Name)))
            .Select((index, i) => index < 0 ? null : ToValue(this.fileFields[i], values[index]))
            .ToArray();

        private Geometry ToGeometry(Coordinate[][] shape)
        {
            switch ((int)this.shapeType % 10)
            {
                case 1:
                    return shape.Length == 0 ? Factory.CreatePoint() : Factory.CreatePoint(shape[0][0]);
                case 8:
                    return Factory.CreateMultiPointFromCoords(shape.SelectMany(part => part).ToArray());
                case 3:
                    return Factory.CreateMultiLineString(shape.Select(part => Factory.CreateLineString(part)).ToArray());
                default:
                    return Factory.CreateMultiPolygon(shape.Select(ring => Factory.CreatePolygon(ring)).ToArray());
            }
        }

        private byte[] Load(string extension)
        {
            FileStream stream = this.locks?[Array.IndexOf(Extensions, extension)];
            if (stream == null)
            {
                return File.ReadAllBytes(this.path + extension);
            }
            var copy = new MemoryStream();
            stream.Position = 0;
            stream.CopyTo(copy);
            return copy.ToArray();
        }

        private void Save(string extension, byte[] bytes)
        {
            FileStream stream = this.locks?[Array.IndexOf(Extensions, extension)];
            if (stream == null)
            {
                File.WriteAllBytes(this.path + extension, bytes);
                return;
            }
            stream.SetLength(0);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        private void Read()
        {
            byte[] dbf = this.Load(".dbf");
            this.language = (eLanguage)dbf[29];
            var options = new ShapefileReaderOptions
            {
                GeometryBuilderMode = GeometryBuilderMode.IgnoreInvalidShapes,
                Encoding = this.internationalData && this.language != eLanguage.Codepage_1252_Windows_ANSI && this.language != eLanguage.ANSI ? null : DefaultEncoding,
            };
            byte[] shp = this.Load(".shp");
            using (ShapefileReader reader = Shapefile.OpenRead(new MemoryStream(shp), new MemoryStream(dbf), options))
            {
                this.shapeType = (eShapeType)reader.ShapeType;
                this.encoding = reader.Encoding;
                this.fileFields = reader.Fields.ToList();
                this.records = new List<Record>();
                while (reader.Read(out bool deleted))
                {
                    this.records.Add(new Record(Flatten(reader.Geometry).ToArray(), reader.Fields.GetValues().ToArray()) { Deleted = deleted });
                }
            }
            if (this.IsPolygon)
            {
                this.ReadRings(shp);
            }
        }

        private void Write()
        {
            var shp = new MemoryStream();
            var shx = new MemoryStream();
            var dbf = new MemoryStream();
            DbfField[] definitions = this.fileFields.Select(f => NewField(f.Name, f.FieldType, f.Length, f.NumericScale)).ToArray();
            var options = new ShapefileWriterOptions((ShapeType)this.shapeType, definitions) { Encoding = this.encoding };
            using (ShapefileWriter writer = Shapefile.OpenWrite(shp, shx, dbf, null, options))
            {
                foreach (Record record in this.records)
                {
                    var attributes = new AttributesTable();
                    for (int i = 0; i < definitions.Length; i++)
                    {
                        attributes.Add(definitions[i].Name, record.Values[i]);
                    }
                    writer.Write(new Feature(this.ToGeometry(record.Parts), attributes));
                }
            }
            byte[] shpBytes = shp.ToArray();
            byte[] dbfBytes = dbf.ToArray();
            if (this.IsPolygon)
            {
                this.KeepRingDirections(shpBytes);
            }
            int headerLength = BitConverter.ToUInt16(dbfBytes, 8), recordLength = BitConverter.ToUInt16(dbfBytes, 10);
            for (int i = 0; i < this.records.Count; i++)
            {
                if (this.records[i].Deleted)
                {
                    dbfBytes[headerLength + (i * recordLength)] = (byte)'*';
                }
            }
            dbfBytes[29] = (byte)this.language;
            this.Save(".shp", shpBytes);
            this.Save(".shx", shx.ToArray());
            this.Save(".dbf", dbfBytes);
        }

        /// <summary>
        /// The package writes every ring that it is given as a shell clockwise: reverses, in the
        /// written records, the rings that run anticlockwise in memory, so each keeps its direction.
        /// </summary>
        private void KeepRingDirections(byte[] shp)
        {
            this.EachPolygonRecord(shp, (record, layout) =>
            {
                for (int k = 0; k < record.Parts.Length; k++)
                {
                    if (Area(record.Parts[k]) > 0)
                    {
                        int first = layout.First(k), count = record.Parts[k].Length;
                        Reverse(shp, layout.XY + (16 * first), 16, count);
                        if (layout.Z > 0)
                        {
                            Reverse(shp, layout.Z + (8 * first), 8, count);
                        }
                        if (layout.M > 0)
                        {
                            Reverse(shp, layout.M + (8 * first), 8, count);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// The package regroups polygon rings by their direction and rejects rings that break its
        /// rule: reads each polygon record's rings as they stand in the file.
        /// </summary>
        private void ReadRings(byte[] shp)
        {
            this.EachPolygonRecord(shp, (record, layout) =>
            {
                double At(int offset) => BitConverter.ToDouble(shp, offset);
                record.Parts = Enumerable.Range(0, layout.Parts).Select(k => Enumerable.Range(layout.First(k), layout.First(k + 1) - layout.First(k))
                    .Select(i => (Coordinate)new CoordinateZM(At(layout.XY + (16 * i)), At(layout.XY + (16 * i) + 8),
                        layout.Z > 0 ? At(layout.Z + (8 * i)) : double.NaN,
                        layout.M > 0 && At(layout.M + (8 * i)) > -1e38 ? At(layout.M + (8 * i)) : double.NaN)).ToArray()).ToArray();
            });
        }

        /// <summary>Calls back with each record that has a shape, and where its parts, points, Z and M values stand.</summary>
        private void EachPolygonRecord(byte[] shp, Action<Record, Layout> action)
        {
            int position = 100;
            foreach (Record record in this.records)
            {
                int end = position + 8 + (2 * BinaryPrimitives.ReadInt32BigEndian(shp.AsSpan(position + 4)));
                if (BitConverter.ToInt32(shp, position + 8) != 0)
                {
                    action(record, new Layout(shp, position, end, this.shapeType));
                }
                position = end;
            }
        }

        /// <summary>The offsets of a polygon record's parts, points, Z and M values (0 where it has none).</summary>
        private sealed class Layout
        {
            private readonly byte[] shp;
            private readonly int position;

            internal Layout(byte[] shp, int position, int end, eShapeType type)
            {
                this.shp = shp;
                this.position = position;
                this.Parts = BitConverter.ToInt32(shp, position + 44);
                this.Points = BitConverter.ToInt32(shp, position + 48);
                this.XY = position + 52 + (4 * this.Parts);
                int afterXY = this.XY + (16 * this.Points) + 16;
                this.Z = type == eShapeType.shpPolygonZ ? afterXY : 0;
                int m = type == eShapeType.shpPolygonZ ? afterXY + (8 * this.Points) + 16 : afterXY;
                this.M = type != eShapeType.shpPolygon && m + (8 * this.Points) <= end ? m : 0;
            }

            internal int Parts { get; }

            internal int Points { get; }

            internal int XY { get; }

            internal int Z { get; }

            internal int M { get; }

            /// <summary>The number of part k's first point; for k = Parts, the number of points.</summary>
            internal int First(int k) => k < this.Parts ? BitConverter.ToInt32(this.shp, this.position + 52 + (4 * k)) : this.Points;
        }

        private sealed class Record
        {
            internal Record(Coordinate[][] parts, object[] values)
            {
                this.Parts = parts;
                this.Values = values;
            }

            internal Coordinate[][] Parts { get; set; }

            internal object[] Values { get; set; }

            internal bool Deleted { get; set; }
        }
    }
}
