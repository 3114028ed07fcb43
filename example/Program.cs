// The library in use: a polygon shapefile made, read, searched, edited and copied through the
// interop's types. It runs on the managed stand-in in stubs/, created where Windows code would
// write `new ShapeFiles()`.
using System;
using System.IO;
using System.Linq;
using ArcViewShapeFileDLL;
using Stub = ArcViewShapeFileDLL.Stub;

// The program takes exactly one argument, the folder to write into. Any other count prints the
// usage line and exits with 1.
if (args.Length != 1)
{
    Console.Error.WriteLine("Usage: dotnet run --project example -- FOLDER");
    return 1;
}
Directory.CreateDirectory(args[0]);
string parcels = Path.Combine(args[0], "parcels.shp");
string copies = Path.Combine(args[0], "copies.shp");

var stub = new Stub.ShapeFiles();
ShapeFiles shapes = stub;
shapes.add_ShapeOpened(file => Console.WriteLine($"event: opened {file}"));
shapes.add_ShapeCreated(number => Console.WriteLine($"event: created record {number}"));
shapes.add_ShapeDeleted(number => Console.WriteLine($"event: deleted record {number}"));
shapes.add_ShapePacked(() => Console.WriteLine("event: packed"));

// With CreateEmpty true, opening with shpCreate replaces an existing parcels.shp, so the program
// can be run again on the same folder.
bool replace = true;
shapes.set_CreateEmpty(ref replace);
// The fields are defined before OpenShape so that creating the file writes them into its dbf.
ShapeField name = stub.ShapeFields.CreateField("NAME", eFieldType.shpText, 20);
ShapeField area = stub.ShapeFields.CreateField("AREA", eFieldType.shpDouble, 12, 2);
shapes.OpenShape(parcels, eNew.shpCreate, eShapeType.shpPolygon);

// Adds the points to part number `part` of the shape being built. Each ring repeats its first
// point.
void Ring(int part, params (double X, double Y)[] points)
{
    foreach (var (x, y) in points)
    {
        stub.Vertices.AddVertice(x, y, part);
    }
}

// set_Value takes its argument by ref, so each value first goes through a local.
void Values(string text, double number)
{
    object value = text;
    name.set_Value(ref value);
    value = number;
    area.set_Value(ref value);
}

Ring(0, (0, 0), (0, 10), (10, 10), (10, 0), (0, 0));
Values("field", 100);
shapes.CreateShape();
Ring(0, (20, 0), (20, 10), (30, 10), (30, 0), (20, 0));
// Part 1 lies inside part 0 and is the pond.
Ring(1, (22, 2), (28, 2), (28, 8), (22, 8), (22, 2));
Values("pond field", 64);
shapes.CreateShape();
Values("unmapped", 0);
shapes.AddNullShape();
shapes.CloseShape();

shapes.OpenShape(parcels, eNew.shpOpen);
// Prints the current record, then moves on. MoveNext past the last record throws, which ends the
// loop after three records.
for (int record = 1; ; record++)
{
    string values = string.Join(", ", stub.ShapeFields.Cast<ShapeField>().Select(f => $"{f.get_FieldName()}={f.get_Value()}"));
    Console.WriteLine($"record {record}: {values}, {stub.Vertices.Cast<Vertice>().Count()} vertices");
    try
    {
        shapes.MoveNext();
    }
    catch (System.Runtime.InteropServices.COMException)
    {
        break;
    }
}

object Name() => stub.ShapeFields.Cast<ShapeField>().First().get_Value();
// The point (5, 5) lies in the first square, so NAME reads "field".
shapes.FindbyXY(5, 5);
Console.WriteLine($"found at (5, 5): {Name()}");
shapes.FindFirst("AREA = 64");
Console.WriteLine($"found by AREA = 64: {Name()}");

shapes.MoveTo(3);
shapes.DeleteShape();
shapes.Pack();

// The copy target is created empty with the parcels fields and then closed, because CopyTo opens
// an existing file.
var other = new Stub.ShapeFiles();
other.set_CreateEmpty(ref replace);
other.CreateFieldDefsFrom(parcels);
other.OpenShape(copies, eNew.shpCreate, eShapeType.shpPolygon);
other.CloseShape();
shapes.CopyTo(copies, 2);
Console.WriteLine($"copied record 2 to {copies}");
shapes.CloseShape();
return 0;
