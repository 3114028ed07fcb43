/*
 * Exercises the vertex and field collections directly, with no file involved. It checks how
 * AddVertice places and numbers vertices and raises VerticeAdded once per registration, how
 * DeleteVertice and Clear remove vertices, and how ModifyField and DeleteField change a field
 * collection.
 */
using System.Collections.Generic;
using System.Linq;
using ArcViewShapeFileDLL;
using Xunit;

public class CollectionTests
{
    /// <summary>
    /// Hands the caller the same Parts object the Vertices writes to, so a test can count the parts
    /// that AddVertice creates.
    /// </summary>
    private static Vertices NewVertices(out Parts parts)
    {
        var stubParts = new ArcViewShapeFileDLL.Stub.Parts();
        parts = stubParts;
        return new ArcViewShapeFileDLL.Stub.Vertices(stubParts);
    }

    private static List<double> Xs(Vertices vertices) => vertices.Cast<Vertice>().Select(v => v.get_X_Cord()).ToList();

    [Fact]
    public void VerticeAddedReachesEachRegistrationUntilItsRemove()
    {
        Vertices vertices = NewVertices(out _);
        var seen = new List<string>();
        __Vertices_VerticeAddedEventHandler first = (part, type, number, after) => seen.Add($"first {part} {type} {number}");
        __Vertices_VerticeAddedEventHandler second = (part, type, number, after) => seen.Add($"second {part} {type} {number} {after}");
        vertices.add_VerticeAdded(first);
        vertices.add_VerticeAdded(second);
        vertices.add_VerticeAdded(first);

        // Part 2 is new here, so it takes shpRing and the vertex lands at index 0 as number 1. The
        // omitted InsertAfter reaches handlers as Missing, and all three registrations are called
        // in order.
        vertices.AddVertice(1, 1, 2, PartType: crpPartType.shpRing);
        Assert.Equal(new[] { "first 2 5 1", "second 2 5 1 System.Reflection.Missing", "first 2 5 1" }, seen);

        seen.Clear();
        // One remove drops a single registration of first; the next events show second still
        // called ahead of the first that remains.
        vertices.remove_VerticeAdded(first);
        vertices.AddVertice(2, 2, 2, InsertAfter: 1);
        Assert.Equal(new[] { "second 2 5 2 1", "first 2 5 2" }, seen);
    }

    [Fact]
    public void AddVerticeGoesAfterInsertAfterOrAtTheEndOfItsPart()
    {
        Vertices vertices = NewVertices(out Parts parts);
        vertices.AddVertice(1, 0);
        vertices.AddVertice(2, 0);
        // Part 1 is new and holds nothing, so the vertex goes at the end of the list: index 2,
        // number 3.
        Assert.Equal(3, vertices.AddVertice(10, 0, 1));
        Assert.Equal(4, vertices.AddVertice(11, 0, 1));
        // The default part's last vertex sits at index 1, so this one goes at index 2, ahead of
        // part 1's vertices.
        Assert.Equal(3, vertices.AddVertice(3, 0));
        Assert.Equal(2, vertices.AddVertice(1.5, 0, InsertAfter: 1));

        Assert.Equal(new[] { 1, 1.5, 2, 3, 10, 11 }, Xs(vertices));
        Assert.Equal(2, parts.Cast<Part>().Count());
    }

    [Fact]
    public void DeleteVerticeTakesANumberOrItsText()
    {
        Vertices vertices = NewVertices(out _);
        foreach (double x in new[] { 1.0, 2, 3, 4 })
        {
            vertices.AddVertice(x, 0);
        }
        object number = 2;
        // Number 2 removes x=2, leaving 1, 3, 4; the text "3" then removes the third of those,
        // x=4.
        vertices.DeleteVertice(ref number);
        object text = "3";
        vertices.DeleteVertice(ref text);
        Assert.Equal(new[] { 1.0, 3 }, Xs(vertices));

        vertices.Clear();
        Assert.Empty(Xs(vertices));
    }

    [Fact]
    public void ModifyFieldChangesOnlyWhatIsGivenAndDeleteFieldRemovesIt()
    {
        ShapeFields fields = new ArcViewShapeFileDLL.Stub.ShapeFields();
        ShapeField name = fields.CreateField("NAME", eFieldType.shpText, 20);
        ShapeField area = fields.CreateField("AREA", eFieldType.shpDouble, 12, 3);
        fields.CreateField("CODE", eFieldType.shpLong);

        // Only the named arguments change: type and size stay, and decimals go from 3 to 2.
        area.ModifyField(FieldName: "SURFACE", FieldDecimal: 2);
        Assert.Equal(("SURFACE", (short)eFieldType.shpDouble, (short)12, (short)2),
            (area.get_FieldName(), area.get_FieldType(), area.get_FieldSize(), area.get_FieldDecimal()));
        name.ModifyField(FieldType: eFieldType.shpNumeric);
        Assert.Equal(("NAME", (short)eFieldType.shpNumeric, (short)20), (name.get_FieldName(), name.get_FieldType(), name.get_FieldSize()));

        name.DeleteField();
        Assert.Equal(new[] { "SURFACE", "CODE" }, fields.Cast<ShapeField>().Select(f => f.get_FieldName()));
        fields.Clear();
        Assert.Empty(fields.Cast<ShapeField>());
    }
}
