/*
 * Exercises the ShapeFiles API through a Stub.ShapeFiles instance by writing shape files into a
 * temporary folder and reading them back. The base class gives each test its own folder, which is
 * removed on Dispose, and a shared helper that writes a two-record polygon file. Writing a record
 * follows a fixed order: define fields, open with shpCreate, add vertices and set field values,
 * then call CreateShape. The tests cover record moves, events, read modes, retained data,
 * field-definition changes, open errors and locks, code-page text, and the per-vertex read event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ArcViewShapeFileDLL;
using Xunit;
using Stub = ArcViewShapeFileDLL.Stub;

/// <summary>A temporary folder and a stand-in ShapeFiles, with the polygon file that the tests share.</summary>
public abstract class ShapeFileTestBase : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test writes into a folder of its own.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;
    /// <summary>
    /// Shapes exposes this same object as ShapeFiles, while this field reaches ShapeFields and
    /// Vertices directly.
    /// </summary>
    protected readonly Stub.ShapeFiles stub = new Stub.ShapeFiles();

    /// <summary>
    /// The recursive delete also removes the companion files written next to each .shp.
    /// </summary>
    public void Dispose() => Directory.Delete(this.folder, true);

    protected ShapeFiles Shapes => this.stub;

    /// <summary>
    /// Only the .shp path is built here; tests derive the .dbf path by changing the extension.
    /// </summary>
    protected string PathOf(string name) => Path.Combine(this.folder, name + ".shp");

    /// <summary>
    /// Writes a closed ring of five vertices, repeating the first corner at the end. For low 0 and
    /// high 10, the x values are 0, 0, 10, 10, 0.
    /// </summary>
    protected static void Square(Vertices vertices, double low, double high, int part)
    {
        foreach (var (x, y) in new[] { (low, low), (low, high), (high, high), (high, low), (low, low) })
        {
            vertices.AddVertice(x, y, part);
        }
    }

    /// <summary>
    /// set_Value takes its argument by ref, so the value is boxed into a local first.
    /// </summary>
    protected static void Set(ShapeField field, object value) => field.set_Value(ref value);

    /// <summary>
    /// Single throws when no field or more than one field has exactly this name.
    /// </summary>
    protected ShapeField Field(string name) => this.stub.ShapeFields.Cast<ShapeField>().Single(f => f.get_FieldName() == name);

    /// <summary>A polygon file with NAME and AREA: "one" a square, "two" a square with a hole.</summary>
    protected string NewPolygonFile(string name = "parcels")
    {
        string path = this.PathOf(name);
        // Fields are defined before the file is created: NAME is 16 characters, and AREA is 12
        // wide with 2 decimals.
        ShapeField text = this.stub.ShapeFields.CreateField("NAME", eFieldType.shpText, 16);
        ShapeField area = this.stub.ShapeFields.CreateField("AREA", eFieldType.shpDouble, 12, 2);
        this.Shapes.OpenShape(path, eNew.shpCreate, eShapeType.shpPolygon);
        Square(this.stub.Vertices, 0, 10, 0);
        Set(text, "one");
        Set(area, 100.0);
        // Writes record 1 from the current vertices and values, which are then cleared (see the
        // RetainData test).
        this.Shapes.CreateShape();
        Square(this.stub.Vertices, 20, 30, 0);
        // Part 1 is an inner ring, read back as a hole. Its area of 10 by 10 minus 6 by 6 gives
        // the stored AREA of 64.
        foreach (var (x, y) in new[] { (22.0, 22.0), (28, 22), (28, 28), (22, 28), (22, 22) })
        {
            this.stub.Vertices.AddVertice(x, y, 1);
        }
        Set(text, "two");
        Set(area, 64.0);
        this.Shapes.CreateShape();
        return path;
    }

    /// <summary>
    /// Values are cast to nullable types so a cleared field reads as null and not as an exception.
    /// </summary>
    protected (string, double?, int, int) Current() => (
        (string)this.Field("NAME").get_Value(),
        (double?)this.Field("AREA").get_Value(),
        this.stub.Vertices.Cast<Vertice>().Count(),
        this.stub.Parts.Cast<Part>().Count());
}

public class ShapeFilesTests : ShapeFileTestBase
{
    [Fact]
    public void CreatedShapesReadBackThroughTheMoves()
    {
        string path = this.NewPolygonFile();
        // A separate instance reads the file, with its own field values and position.
        var reader = new Stub.ShapeFiles();
        bool holes = true;
        reader.set_TestForHoles(ref holes);
        reader.OpenShape(path, eNew.shpOpen);
        var field = (Func<string, object>)(name => reader.ShapeFields.Cast<ShapeField>().Single(f => f.get_FieldName() == name).get_Value());

        // Opening loads record 1, whose single ring has 5 vertices.
        Assert.Equal(("one", 100.0, 5), ((string)field("NAME"), (double)field("AREA"), reader.Vertices.Cast<Vertice>().Count()));
        reader.MoveNext();
        Assert.Equal(("two", 64.0), ((string)field("NAME"), (double)field("AREA")));
        Assert.Equal(new[] { false, true }, reader.Parts.Cast<Part>().Select(p => p.get_IsHole()));
        // Vertices of both parts come back as one list in part order: the outer ring, then the
        // hole.
        Assert.Equal(new[] { 20.0, 20, 30, 30, 20, 22, 28, 28, 22, 22 }, reader.Vertices.Cast<Vertice>().Select(v => v.get_X_Cord()));
        // Moving past the last record throws, but the reader stays usable on record 2.
        Assert.Throws<COMException>(() => reader.MoveNext());
        reader.MovePrevious();
        Assert.Equal("one", field("NAME"));
        reader.MoveLast();
        Assert.Equal("two", field("NAME"));
        // Records are numbered from 1, so this returns to "one", whose single part is not a hole.
        reader.MoveTo(1);
        Assert.Equal(new[] { false }, reader.Parts.Cast<Part>().Select(p => p.get_IsHole()));
    }

    [Fact]
    public void OpenedAndCreatedEventsCarryTheFileAndRecordNumbers()
    {
        var seen = new List<string>();
        this.Shapes.add_ShapeOpened(file => seen.Add("opened " + Path.GetFileName(file)));
        // The handler receives the 1-based number of the record just written.
        this.Shapes.add_ShapeCreated(number => seen.Add("created " + number));
        this.NewPolygonFile();
        // With two decimals, 1e12 needs 16 characters, more than AREA's width of 12. The rejected
        // call adds no record, so the null shape becomes record 3.
        Set(this.Field("AREA"), 1e12);
        Assert.ThrowsAny<ArgumentException>(() => this.Shapes.AddNullShape());
        Set(this.Field("AREA"), 1.0);
        this.Shapes.AddNullShape();
        Assert.Equal(new[] { "opened parcels.shp", "created 1", "created 2", "created 3" }, seen);
    }

    [Fact]
    public void ReadDataOnMoveLoadsShapeAndValuesOrValuesOrNothing()
    {
        string path = this.NewPolygonFile();
        this.Shapes.OpenShape(path, eNew.shpOpen);
        Assert.Equal(("one", 100.0, 5, 1), this.Current());

        // FastRead still loads both the values and a shape on each move.
        eReadMode mode = eReadMode.FastRead;
        this.Shapes.set_ReadDataOnMove(ref mode);
        this.Shapes.MoveNext();
        Assert.Equal(("two", 64.0, 5, 1), this.Current());

        // With HeaderOnly, MoveFirst changes position but leaves record 2's data loaded until both
        // Load calls run.
        mode = eReadMode.HeaderOnly;
        this.Shapes.set_ReadDataOnMove(ref mode);
        this.Shapes.MoveFirst();
        Assert.Equal(("two", 64.0, 5, 1), this.Current());
        this.Shapes.LoadShapeData();
        this.Shapes.LoadDBFData();
        Assert.Equal(("one", 100.0, 5, 1), this.Current());
    }

    [Fact]
    public void RetainDataKeepsTheVerticesAndValuesAfterCreateShape()
    {
        this.NewPolygonFile();
        // CreateShape has cleared the vertices and values left from building the polygon file.
        Assert.Equal((null, null, 0, 0), this.Current());

        bool retain = true;
        this.Shapes.set_RetainData(ref retain);
        Square(this.stub.Vertices, 40, 50, 0);
        Set(this.Field("NAME"), "three");
        this.Shapes.CreateShape();
        // AREA stays null because it was cleared earlier and never set again.
        Assert.Equal(("three", null, 5, 1), this.Current());
    }

    [Fact]
    public void DuplicateFieldNamesGetAFreeNameOnlyWithFixFieldDuplicates()
    {
        ShapeFields fields = this.stub.ShapeFields;
        fields.CreateField("NAME", eFieldType.shpText);
        // Duplicate names are matched without regard to case.
        Assert.Throws<COMException>(() => fields.CreateField("name", eFieldType.shpText));

        bool fix = true;
        this.Shapes.set_FixFieldDuplicates(ref fix);
        Assert.Equal("NAME_1", fields.CreateField("NAME", eFieldType.shpText).get_FieldName());
        fields.CreateField("LONGNAMEXX", eFieldType.shpLong);
        // The name is cut to 8 characters so that, with the suffix, it keeps the 10 characters a
        // dBase field name allows.
        Assert.Equal("LONGNAME_1", fields.CreateField("LONGNAMEXX", eFieldType.shpLong).get_FieldName());
    }

    [Fact]
    public void AppendAndModifyFieldDefsKeepTheRecordsValues()
    {
        string path = this.NewPolygonFile();
        this.stub.ShapeFields.CreateField("OWNER", eFieldType.shpText, 20);
        // Adds the OWNER column to the already written file. Existing records read back null for
        // it.
        this.Shapes.AppendFieldDefs();
        // The renamed field keeps the records' values: 64.0 reads back as the integer 64, and the
        // type reports as shpNumeric.
        this.Field("AREA").ModifyField("SURFACE", eFieldType.shpInteger, 6, 0);
        this.Field("NAME").DeleteField();
        this.Shapes.ModifyFieldDefs();

        var reader = new Stub.ShapeFiles();
        reader.OpenShape(path, eNew.shpOpen);
        reader.MoveLast();
        ShapeField[] fields = reader.ShapeFields.Cast<ShapeField>().ToArray();
        Assert.Equal(new[] { "SURFACE", "OWNER" }, fields.Select(f => f.get_FieldName()));
        Assert.Equal(new object[] { 64, null }, fields.Select(f => f.get_Value()));
        Assert.Equal(new short[] { (short)eFieldType.shpNumeric, (short)eFieldType.shpText }, fields.Select(f => f.get_FieldType()));
    }

    [Fact]
    public void AMissingFileFailsAndSaysSo()
    {
        var error = Assert.Throws<COMException>(() => this.Shapes.OpenShape(this.PathOf("none"), eNew.shpOpen));
        Assert.Contains("does not exist", error.Message);
    }

    [Fact]
    public void OpeningFailsOnTheWrongTypeAnExistingOrLockedFileAndWhenClosed()
    {
        string path = this.NewPolygonFile();
        // A null shape type cannot be created, and shpCreate on an existing path fails unless
        // CreateEmpty is set.
        Assert.Throws<COMException>(() => new Stub.ShapeFiles().OpenShape(this.PathOf("null"), eNew.shpCreate, eShapeType.shpNull));
        Assert.Throws<COMException>(() => new Stub.ShapeFiles().OpenShape(path, eNew.shpCreate, eShapeType.shpPolygon));
        this.stub.ShapeFields.CreateField("NOTES", eFieldType.shpMemo);
        // A memo field cannot be appended to an open file.
        Assert.Throws<COMException>(() => this.Shapes.AppendFieldDefs());

        this.Shapes.OpenShape(path, eNew.shpOpen, LockFile: true);
        // While this instance holds the lock, a second open fails with an IOException.
        Assert.ThrowsAny<IOException>(() => new Stub.ShapeFiles().OpenShape(path, eNew.shpOpen));
        this.Shapes.CloseShape();
        new Stub.ShapeFiles().OpenShape(path, eNew.shpOpen);
        Assert.Throws<COMException>(() => this.Shapes.MoveFirst());

        bool replace = true;
        this.Shapes.set_CreateEmpty(ref replace);
        this.Shapes.OpenShape(path, eNew.shpCreate, eShapeType.shpPoint);
        // The replacement point file has no records, so MoveFirst fails.
        Assert.Throws<COMException>(() => this.Shapes.MoveFirst());
    }

    private string CreateInternationalFile(eLanguage language, string name, string value)
    {
        // Language and InternationalData are set before the file is created, so the text is
        // written in that code page.
        bool international = true;
        this.Shapes.set_Language(ref language);
        this.Shapes.set_InternationalData(ref international);
        ShapeField field = this.stub.ShapeFields.CreateField("NAME", eFieldType.shpText, 10);
        string path = this.PathOf(name);
        this.Shapes.OpenShape(path, eNew.shpCreate, eShapeType.shpPoint);
        this.stub.Vertices.AddVertice(1, 2);
        Set(field, value);
        this.Shapes.CreateShape();
        return path;
    }

    [Fact]
    public void LanguageIsKeptThroughAReopen()
    {
        string path = this.CreateInternationalFile(eLanguage.Codepage_1251_Russian_Windows, "cyrillic", "Москва");
        this.Shapes.CopyFrom(path, 1);
        // After the copies, records 2 and 3 also hold the same text.
        this.Shapes.CopyTo(path, 1);

        var reader = new Stub.ShapeFiles();
        bool international = true;
        reader.set_InternationalData(ref international);
        reader.OpenShape(path, eNew.shpOpen);
        Assert.Equal(eLanguage.Codepage_1251_Russian_Windows, reader.get_Language());
        Assert.Equal("Москва", reader.ShapeFields.Cast<ShapeField>().Single().get_Value());
        Assert.All(new[] { 2, 3 }, n => { reader.MoveTo(n); Assert.Equal("Москва", reader.ShapeFields.Cast<ShapeField>().Single().get_Value()); });
        // Skips the 32-byte dBase header, the single 32-byte field descriptor, the terminator byte
        // and the record's deletion flag. Six bytes for six letters means one byte per character.
        Assert.Equal(6, File.ReadAllBytes(Path.ChangeExtension(path, ".dbf")).Skip(32 + 32 + 1 + 1).TakeWhile(b => b != ' ').Count());
    }

    [Fact]
    public void AnsiLanguageWritesTextInCodePage1252()
    {
        string path = this.CreateInternationalFile(eLanguage.Codepage_1252_Windows_ANSI, "ansi", "Café");
        // The five bytes are the four characters of the value followed by the first padding space
        // of the 10-wide field.
        Assert.Equal(new byte[] { 0x43, 0x61, 0x66, 0xE9, 0x20 }, File.ReadAllBytes(Path.ChangeExtension(path, ".dbf")).Skip(32 + 32 + 1 + 1).Take(5));
    }

    [Fact]
    public void VerticeReadIsRaisedForEachVertexLoadedAndKeepsTheHandlersVertex()
    {
        string path = this.NewPolygonFile();
        var numbers = new List<int>();
        // The handler gets a 1-based vertex number and the vertex by ref, and its change is kept
        // in the loaded vertices.
        this.stub.Vertices.add_VerticeRead((int number, ref Vertice vertex) =>
        {
            numbers.Add(number);
            double shifted = vertex.get_X_Cord() + 100;
            vertex.set_X_Cord(ref shifted);
        });
        this.Shapes.OpenShape(path, eNew.shpOpen);
        // Opening loads only record 1, so the event fires once for each of its 5 vertices.
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, numbers);
        Assert.Equal(new[] { 100.0, 100, 110, 110, 100 }, this.stub.Vertices.Cast<Vertice>().Select(v => v.get_X_Cord()));
    }
}
