/*
 * Runs record-level edits on the polygon file the base class builds and checks each edit two ways.
 * The first is the ShapeModified, ShapeDeleted, ShapePacked and ShapeCreated events, which are
 * recorded as text in events. The second is reopening the written file in a fresh ShapeFiles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ArcViewShapeFileDLL;
using Xunit;
using Stub = ArcViewShapeFileDLL.Stub;

/// <summary>Editing, deleting, finding and copying records of the file that ShapeFileTestBase builds.</summary>
public class EditingTests : ShapeFileTestBase
{
    private readonly List<string> events = new List<string>();
    private readonly string path;

    public EditingTests()
    {
        this.path = this.NewPolygonFile();
        this.Shapes.add_ShapeModified((number, changes) => this.events.Add($"modified {number} {changes}"));
        this.Shapes.add_ShapeDeleted(number => this.events.Add($"deleted {number}"));
        this.Shapes.add_ShapePacked(() => this.events.Add("packed"));
        this.Shapes.add_ShapeCreated(number => this.events.Add($"created {number}"));
    }

    /// <summary>
    /// Reads the file back apart from this.Shapes, with TestForHoles switched on because the
    /// part-direction test reads IsHole.
    /// </summary>
    private Stub.ShapeFiles Reopen(string file = null)
    {
        var reader = new Stub.ShapeFiles();
        bool holes = true;
        reader.set_TestForHoles(ref holes);
        reader.OpenShape(file ?? this.path, eNew.shpOpen);
        return reader;
    }

    private static string Name(Stub.ShapeFiles shapes) => (string)shapes.ShapeFields.Cast<ShapeField>().First().get_Value();

    [Fact]
    public void ModifyShapeWritesTheRecordAndNamesWhatChanged()
    {
        this.Shapes.MoveTo(2);
        Set(this.Field("AREA"), 1e12);
        // ModifyShape rejects an AREA of 1e12 with an ArgumentException, and the events show no
        // ShapeModified for it.
        Assert.ThrowsAny<ArgumentException>(() => this.Shapes.ModifyShape());
        this.Shapes.MoveTo(1);
        Set(this.Field("AREA"), 99.5);
        this.Shapes.ModifyShape();
        // Adding three vertices to part 1 makes the next change report "Shape,NAME". The reopened
        // first record then has 9 vertices, three more than before.
        foreach (var (x, y) in new[] { (2.0, 2.0), (4, 2), (3, 4) })
        {
            this.stub.Vertices.AddVertice(x, y, 1);
        }
        Set(this.Field("NAME"), "first");
        this.Shapes.ModifyShape();
        Assert.Equal(new[] { "modified 1 AREA", "modified 1 Shape,NAME" }, this.events);

        Stub.ShapeFiles reader = this.Reopen();
        Assert.Equal(("first", 9), (Name(reader), reader.Vertices.Cast<Vertice>().Count()));
    }

    [Fact]
    public void EmptyShapeLeavesANullShapeWithItsValues()
    {
        this.Shapes.MoveTo(2);
        this.Shapes.EmptyShape();
        Assert.Equal(new[] { "modified 2 Shape" }, this.events);

        Stub.ShapeFiles reader = this.Reopen();
        reader.MoveLast();
        Assert.Equal(("two", 0), (Name(reader), reader.Vertices.Cast<Vertice>().Count()));
    }

    [Fact]
    public void PackRemovesOnlyTheRecordsStillDeleted()
    {
        this.Shapes.MoveTo(2);
        // UnDeleteShape raises no event, and Pack then drops only record 1.
        this.Shapes.DeleteShape();
        this.Shapes.UnDeleteShape();
        this.Shapes.MoveTo(1);
        this.Shapes.DeleteShape();
        this.Shapes.Pack();
        Assert.Throws<COMException>(() => this.Shapes.ModifyShape());
        Assert.Equal(new[] { "deleted 2", "deleted 1", "packed" }, this.events);

        Stub.ShapeFiles reader = this.Reopen();
        Assert.Equal("two", Name(reader));
        Assert.Throws<COMException>(() => reader.MoveNext());
        // The index file is the 100-byte shapefile header plus one 8-byte entry per record, so 108
        // bytes means one record is left.
        Assert.Equal(100 + 8, new FileInfo(Path.ChangeExtension(this.path, ".shx")).Length);
    }

    [Fact]
    public void SetPartDirectionAndDeletePartReachTheFile()
    {
        this.Shapes.MoveTo(2);
        short hole = 1;
        eDirection direction = eDirection.ANTICLOCKWISE;
        // Record 2 has two parts of five vertices, and element 6 is the second vertex of part 1.
        // That ring runs 22, 28, 28, 22, 22 anticlockwise and the reverse clockwise.
        this.Shapes.SetPartDirection(ref hole, ref direction);
        Assert.Equal(28.0, this.stub.Vertices.Cast<Vertice>().ElementAt(6).get_X_Cord());
        direction = eDirection.Clockwise;
        this.Shapes.SetPartDirection(ref hole, ref direction);
        Assert.Equal(22.0, this.stub.Vertices.Cast<Vertice>().ElementAt(6).get_X_Cord());
        Stub.ShapeFiles reread = this.Reopen();
        reread.MoveLast();
        // After the clockwise set, the reopened record reports neither part as a hole.
        Assert.Equal(new[] { false, false }, reread.Parts.Cast<Part>().Select(p => p.get_IsHole()));

        // Deleting part 0 leaves part 1's five vertices, read back in their clockwise order.
        this.Shapes.DeletePart(0);
        Stub.ShapeFiles reader = this.Reopen();
        reader.MoveLast();
        Assert.Equal(new[] { 22.0, 22, 28, 28, 22 }, reader.Vertices.Cast<Vertice>().Select(v => v.get_X_Cord()));
    }

    [Fact]
    public void FindbyXYMovesOnlyToAShapeContainingThePoint()
    {
        this.Shapes.FindbyXY(21, 29);
        Assert.Equal("two", (string)this.Field("NAME").get_Value());
        this.Shapes.FindbyXY(5, 5);
        Assert.Equal("one", (string)this.Field("NAME").get_Value());
        // Neither of these points lies in a shape, so the current record stays at one.
        this.Shapes.FindbyXY(25, 25);
        this.Shapes.FindbyXY(15, 5);
        Assert.Equal("one", (string)this.Field("NAME").get_Value());
    }

    [Fact]
    public void FindFirstAndFindNextWalkTheMatches()
    {
        this.Shapes.FindFirst("AREA >= 64");
        Assert.Equal("one", (string)this.Field("NAME").get_Value());
        this.Shapes.FindNext();
        Assert.Equal("two", (string)this.Field("NAME").get_Value());
        // FindNext past the last match keeps the current record on two.
        this.Shapes.FindNext();
        Assert.Equal("two", (string)this.Field("NAME").get_Value());
        this.Shapes.FindFirst("NAME = 'one'");
        Assert.Equal("one", (string)this.Field("NAME").get_Value());
        this.Shapes.FindFirst("NAME <> 'one'");
        Assert.Equal("two", (string)this.Field("NAME").get_Value());
        // A criterion naming a field the file lacks throws a COMException.
        Assert.Throws<COMException>(() => this.Shapes.FindFirst("OWNER = 'x'"));
    }

    [Fact]
    public void CopyToAndCopyFromAppendARecordWithItsSameNamedValues()
    {
        var other = new Stub.ShapeFiles();
        other.ShapeFields.CreateField("NAME", eFieldType.shpText, 8);
        string otherPath = this.PathOf("other");
        // The target file has only a NAME field, so only that value can travel between the two
        // files.
        other.OpenShape(otherPath, eNew.shpCreate, eShapeType.shpPolygon);
        other.CloseShape();

        this.Shapes.CopyTo(otherPath, 2);
        Stub.ShapeFiles copy = this.Reopen(otherPath);
        Assert.Equal(("two", 10), (Name(copy), copy.Vertices.Cast<Vertice>().Count()));

        // Record 1 of the other file is the copy of record 2 just made; appending it here creates
        // record 3.
        this.Shapes.CopyFrom(otherPath, 1);
        Assert.Equal(new[] { "created 3" }, this.events);
        this.Shapes.MoveLast();
        Assert.Equal(("two", null, 10, 2), this.Current());
    }
}
