#pragma warning disable CS0108

namespace ArcViewShapeFileDLL
{
    /// <summary>
    /// No InterfaceType is given, so as a ComImport interface it is treated as dual. The runtime
    /// calls each member through the vtable slot set by its place in this list, and the DispIds
    /// serve late-bound callers, so adding, removing or reordering members misroutes every later
    /// call. Each property is a get_ and set_ method pair sharing one DispId, which IDispatch tells
    /// apart by invoke kind. C# callers call these methods directly rather than using property
    /// syntax.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("1E8E9A33-B15D-4988-A67A-B06BDB66DF13"), global::System.Runtime.InteropServices.TypeLibType(4304)]
    public interface _ShapeFiles
    {
        /// <summary>
        /// ShapeType is Optional with no default value, so a C# caller that omits it passes
        /// default(eShapeType), which is shpNull (0); LockFile defaults to false. OpenMethod is an
        /// eNew, where shpOpen is 0 and shpCreate is 1. The file name is marshaled as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809373)]
        void OpenShape([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ShapeFileName, [global::System.Runtime.InteropServices.In] global::ArcViewShapeFileDLL.eNew OpenMethod, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] global::ArcViewShapeFileDLL.eShapeType ShapeType, [global::System.Runtime.InteropServices.In] bool LockFile = false);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809374)]
        void CreateShape();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809375)]
        void AddNullShape();
        /// <summary>
        /// CopyTo and CopyFrom have the same signature, a BSTR file name and an int record number,
        /// so swapping their declarations would still compile but would send each call to the
        /// other's slot.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809376)]
        void CopyTo([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ShapeFileName, [global::System.Runtime.InteropServices.In] int RecordNumber);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809377)]
        void CopyFrom([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ShapeFileName, [global::System.Runtime.InteropServices.In] int RecordNumber);
        /// <summary>
        /// The getter returns an eLanguage. The setter takes its value by ref, so a caller must
        /// pass a variable, as in var l = eLanguage.ANSI; sf.set_Language(ref l); and the component
        /// may write back into l.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027098)]
        global::ArcViewShapeFileDLL.eLanguage get_Language();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027098)]
        void set_Language([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::ArcViewShapeFileDLL.eLanguage p0);
        /// <summary>
        /// Like every setter here, the boolean flag setters take their value by ref, so a literal
        /// such as true cannot be passed directly; it has to go through a local bool variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027097)]
        bool get_TestForHoles();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027097)]
        void set_TestForHoles([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref bool p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027096)]
        bool get_RetainData();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027096)]
        void set_RetainData([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref bool p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027095)]
        bool get_CreateEmpty();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027095)]
        void set_CreateEmpty([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref bool p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027094)]
        bool get_InternationalData();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027094)]
        void set_InternationalData([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref bool p0);
        /// <summary>
        /// ReadDataOnMove holds an eReadMode whose values are -1, 0 and 1, so an uninitialised
        /// eReadMode variable passed to the setter sends 0, which is HeaderOnly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027093)]
        global::ArcViewShapeFileDLL.eReadMode get_ReadDataOnMove();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027093)]
        void set_ReadDataOnMove([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::ArcViewShapeFileDLL.eReadMode p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027092)]
        bool get_FixFieldDuplicates();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027092)]
        void set_FixFieldDuplicates([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref bool p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809378)]
        void LoadShapeData();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809379)]
        void LoadDBFData();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809380)]
        void MoveFirst();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809381)]
        void MoveLast();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809382)]
        void MoveNext();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809383)]
        void MovePrevious();
        /// <summary>
        /// RecordNumber is an int, like the record number taken by CopyTo and CopyFrom and the one
        /// reported by the ShapeCreated, ShapeDeleted and ShapeModified events.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809384)]
        void MoveTo([global::System.Runtime.InteropServices.In] int RecordNumber);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809385)]
        void CreateFieldDefsFrom([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ShapeFileName);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809386)]
        void AppendFieldDefs();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809387)]
        void ModifyFieldDefs();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809388)]
        void ModifyShape();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809389)]
        void EmptyShape();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809390)]
        void DeleteShape();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809391)]
        void UnDeleteShape();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809392)]
        void CalculateMBR();
        /// <summary>
        /// Both arguments are passed by ref, so the caller supplies variables, a short part number
        /// and an eDirection (Clockwise 0, ANTICLOCKWISE 1), and the component may overwrite
        /// either. PartNo is a short here and in DeletePart but an int in AddVertice and
        /// VerticeAdded, so part numbers passed between them need a cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809408)]
        void SetPartDirection([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref short PartNo, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref global::ArcViewShapeFileDLL.eDirection Orientation);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809409)]
        void FindbyXY([global::System.Runtime.InteropServices.In] double InX, [global::System.Runtime.InteropServices.In] double InY);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809414)]
        void Pack();
        /// <summary>
        /// FindFirst takes its query as a BSTR string. FindNext takes no arguments, so FindFirst's
        /// parameter is the only query argument anywhere in this interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809417)]
        void FindFirst([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string QueryString);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809418)]
        void FindNext();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809420)]
        void DeletePart([global::System.Runtime.InteropServices.In] short PartNo);
        /// <summary>
        /// CloseShape holds the last slot. Declaring a new member anywhere before it shifts
        /// CloseShape and every member after the insertion point, and appending one after it only
        /// works if the component's interface has a matching slot there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809436)]
        void CloseShape();
    }
    /// <summary>
    /// Like _ShapeFiles this is a dual interface laid out by declaration order. Here each setter
    /// comes before its getter, the reverse of _ShapeFiles, and that order has to be kept. X, Y and
    /// Z are doubles, while Measure is an object marshaled as a VARIANT.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("39C9838D-6CFD-4A97-85C0-88250075FAE0"), global::System.Runtime.InteropServices.TypeLibType(4304)]
    public interface _Vertice
    {
        /// <summary>
        /// The coordinate is passed by ref, so a caller goes through a local, as in double x = 1.5;
        /// v.set_X_Cord(ref x);
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027075)]
        void set_X_Cord([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref double p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027075)]
        double get_X_Cord();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027074)]
        void set_Y_Cord([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref double p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027074)]
        double get_Y_Cord();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027073)]
        void set_Z_Cord([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out] ref double p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027073)]
        double get_Z_Cord();
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027072)]
        void set_Measure([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object p0);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1745027072)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Measure();
    }
    /// <summary>
    /// Inheriting IEnumerable lets foreach run over a Vertices reference through the redeclared
    /// GetEnumerator. As in the other dual interfaces, the members declared here, in this order,
    /// set the vtable layout.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("AD68B1EF-D7A2-4FF6-895E-AEEB6D400524"), global::System.Runtime.InteropServices.TypeLibType(4304)]
    public interface _Vertices : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// The index or key is a VARIANT passed by ref, so the caller wraps it in an object
        /// variable, as in object k = 3; v.DeleteVertice(ref k); and the component may write back
        /// into k.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809358)]
        void DeleteVertice([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object vntIndexKey);
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809359)]
        void Clear();
        /// <summary>
        /// DispId -4 is the standard COM new-enum id, and TypeLibFunc FHidden hides the member from
        /// browsers. The custom marshaler wraps the returned IEnumVARIANT as a .NET IEnumerator,
        /// and "new" replaces the inherited IEnumerable method with this COM-bound one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(-4), global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Only X_Cord and Y_Cord are required. An omitted PartNo arrives as 0, and an omitted
        /// PartType as 0, which is crpPartType.shpTriangleStrip rather than a ring type, so a
        /// caller wanting a ring must pass PartType explicitly. Omitted Measure, Z_Cord and
        /// InsertAfter are object parameters, so C# sends Type.Missing, which marshals as a
        /// missing-argument VARIANT. The return value is a VARIANT as well.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall), global::System.Runtime.InteropServices.DispId(1610809364)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object AddVertice([global::System.Runtime.InteropServices.In] double X_Cord, [global::System.Runtime.InteropServices.In] double Y_Cord, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] int PartNo, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Measure, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Z_Cord, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] global::ArcViewShapeFileDLL.crpPartType PartType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object InsertAfter);
    }
    /// <summary>
    /// This is the event source interface. InterfaceIsIDispatch makes it dispatch-only, and
    /// TypeLibType 4240 is FHidden | FNonExtensible | FDispatchable. Events are matched by DispId 1
    /// to 5, not by name or order, so these ids must not change.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("F75F3735-730E-44BC-B362-23EA9D552620"), global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), global::System.Runtime.InteropServices.TypeLibType(4240)]
    public interface __ShapeFiles
    {
        /// <summary>
        /// PreserveSig makes the runtime use the signature exactly as declared, with no HRESULT
        /// rewriting. The provider named in __ShapeFiles_Event receives these calls and forwards
        /// them to the registered delegates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Runtime.InteropServices.DispId(1)]
        void ShapeCreated([global::System.Runtime.InteropServices.In] int RecordNumber);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Runtime.InteropServices.DispId(2)]
        void ShapeDeleted([global::System.Runtime.InteropServices.In] int RecordNumber);

        /// <summary>
        /// ChangeCollection arrives as a BSTR and reaches handlers as a plain .NET string alongside
        /// the int record number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Runtime.InteropServices.DispId(3)]
        void ShapeModified([global::System.Runtime.InteropServices.In] int RecordNumber, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ChangeCollection);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Runtime.InteropServices.DispId(4)]
        void ShapeOpened([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);

        /// <summary>
        /// ShapePacked carries no arguments, and its delegate takes none either.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Runtime.InteropServices.DispId(5)]
        void ShapePacked();
    }
    /// <summary>
    /// Each delegate mirrors the parameter list and marshaling attributes of the matching
    /// __ShapeFiles method, so a change to one has to be made to the other as well.
    /// ComVisible(false) keeps these managed-only types out of anything exported to COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __ShapeFiles_ShapeCreatedEventHandler([global::System.Runtime.InteropServices.In] int RecordNumber);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __ShapeFiles_ShapeDeletedEventHandler([global::System.Runtime.InteropServices.In] int RecordNumber);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __ShapeFiles_ShapeModifiedEventHandler([global::System.Runtime.InteropServices.In] int RecordNumber, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ChangeCollection);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __ShapeFiles_ShapeOpenedEventHandler([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename);
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __ShapeFiles_ShapePackedEventHandler();

    /// <summary>
    /// Event source for Vertices, dispatch-only with the same type-library flags as __ShapeFiles.
    /// Its two events are bound by DispId 1 and 2, so those ids must stay as they are.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("5F2C3C46-24F9-48D1-90E3-8976EE3CB4F6"), global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), global::System.Runtime.InteropServices.TypeLibType(4240)]
    public interface __Vertices
    {
        /// <summary>
        /// PartType arrives as a short rather than a crpPartType, so a handler casts it:
        /// (crpPartType)2 is shpOuterRing. PartNo and VerticeNo are ints, and InsertAfter is a
        /// VARIANT, like AddVertice's parameter of that name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Runtime.InteropServices.DispId(1)]
        void VerticeAdded([global::System.Runtime.InteropServices.In] int PartNo, [global::System.Runtime.InteropServices.In] short PartType, [global::System.Runtime.InteropServices.In] int VerticeNo, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object InsertAfter);

        /// <summary>
        /// mvarVert is an interface pointer passed by ref with In and Out, so a handler can assign
        /// a different Vertice to it, and the assigned object is what gets marshaled back to the
        /// component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), global::System.Runtime.InteropServices.DispId(2)]
        void VerticeRead([global::System.Runtime.InteropServices.In] int VerticeNumber, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::ArcViewShapeFileDLL.Vertice mvarVert);
    }
    /// <summary>
    /// Delegate for VerticeAdded. InsertAfter keeps the same VARIANT marshaling as the source
    /// method so the two signatures line up.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Vertices_VerticeAddedEventHandler([global::System.Runtime.InteropServices.In] int PartNo, [global::System.Runtime.InteropServices.In] short PartType, [global::System.Runtime.InteropServices.In] int VerticeNo, [global::System.Runtime.InteropServices.In,
        global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object InsertAfter);
    /// <summary>
    /// Because the Vertice parameter is ref, a handler passes a vertex back to the component by
    /// assigning to it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __Vertices_VerticeReadEventHandler([global::System.Runtime.InteropServices.In] int VerticeNumber, [global::System.Runtime.InteropServices.In,
        global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::ArcViewShapeFileDLL.Vertice mvarVert);
    /// <summary>
    /// Values run 0 to 5 in declaration order: shpTriangleStrip 0, shpTriangleFan 1, shpOuterRing
    /// 2, shpInnerRing 3, shpFirstRing 4 and shpRing 5. AddVertice takes this type, and since 0 is
    /// its default, an omitted PartType means shpTriangleStrip. Reordering the members would
    /// renumber them and change what the component receives.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("774F01D2-BAEB-4783-A2AA-55E0CE07B506")]
    public enum crpPartType
    {
        shpTriangleStrip,
        shpTriangleFan,
        shpOuterRing,
        shpInnerRing,
        shpFirstRing,
        shpRing
    }

    /// <summary>
    /// Clockwise is 0 and ANTICLOCKWISE is 1, both implicit, and SetPartDirection takes one of them
    /// by ref.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("B8062182-25DA-40AB-A92B-5F82F8F47019")]
    public enum eDirection
    {
        Clockwise,
        ANTICLOCKWISE
    }

    /// <summary>
    /// Every member has an explicit value and they are listed out of numeric order, so only the
    /// numbers, not the positions, matter. A new member needs its own explicit value. No member is
    /// 0, so default(eFieldType) names none of them.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("BA1E2892-D8D8-424C-B156-30DBC2444ED0")]
    public enum eFieldType
    {
        shpNumeric = 19,
        shpDate = 8,
        shpText = 10,
        shpBoolean = 1,
        shpMemo = 12,
        shpDouble = 7,
        shpLong = 4,
        shpInteger = 3,
        shpSingle = 6,
        shpFloat = 20
    }

    /// <summary>
    /// The first four members take implicit values: OEM 0, Codepage_437_US_MSDOS 1,
    /// Codepage_850_International_MSDOS 2 and Codepage_1252_Windows_ANSI 3. Inserting a member
    /// among them would renumber the ones after it, while the explicitly numbered members below
    /// would keep their values.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("9BD1932D-19A2-41E3-8A3C-178C4D7D8DD6")]
    public enum eLanguage
    {
        OEM,
        Codepage_437_US_MSDOS,
        Codepage_850_International_MSDOS,
        Codepage_1252_Windows_ANSI,
        /// <summary>
        /// From here on each value is set explicitly, and the list is not in numeric order; 106
        /// comes before 100, for example.
        /// </summary>
        ANSI = 87,
        Codepage_737_Greek_MSDOS = 106,
        Codepage_852_EasernEuropean_MSDOS = 100,
        Codepage_857_Turkish_MSDOS = 107,
        Codepage_861_Icelandic_MSDOS = 103,
        Codepage_865_Nordic_MSDOS = 102,
        Codepage_866_Russian_MSDOS = 101,
        Codepage_950_Chinese_Windows = 120,
        Codepage_936_Chinese_Windows = 122,
        Codepage_932_Japanese_Windows = 123,
        Codepage_1255_Hebrew_Windows = 125,
        Codepage_1256_Arabic_Windows = 126,
        Codepage_1250_Eastern_European_Windows = 200,
        Codepage_1251_Russian_Windows = 201,
        Codepage_1254_Turkish_Windows = 202,
        Codepage_1253_Greek_Windows = 203
    }

    /// <summary>
    /// shpOpen is 0, so it is default(eNew) and what an uninitialised eNew passes to OpenShape. The
    /// members are written in reverse numeric order, which does not change their values.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("F76EA12E-DF70-445B-9B47-960FF4CFEBD4")]
    public enum eNew
    {
        shpCreate = 1,
        shpOpen = 0
    }

    /// <summary>
    /// Same member names and the same values 0 to 5 as crpPartType, but a separate type, so
    /// converting between the two needs a cast: (crpPartType)ePartType.shpRing gives
    /// crpPartType.shpRing, 5.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("0FB5A4DA-45CA-4D11-BF32-80D51E71A277")]
    public enum ePartType
    {
        shpTriangleStrip,
        shpTriangleFan,
        shpOuterRing,
        shpInnerRing,
        shpFirstRing,
        shpRing
    }

    /// <summary>
    /// The values are -1, 0 and 1. HeaderOnly is 0 and so equals default(eReadMode).
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("7AC1C1AA-2D6B-45D9-9539-A960E266FDA2")]
    public enum eReadMode
    {
        FullRead = -1,
        HeaderOnly = 0,
        FastRead = 1
    }

    /// <summary>
    /// The codes are not consecutive. The Z forms are the base code plus 10 and the M forms the
    /// base plus 20: shpPoint 1, shpPointZ 11, shpPointM 21; shpPolygon 5, shpPolygonZ 15,
    /// shpPolygonM 25. shpMultiPatch 31 has no base form, and shpNull 0 is what OpenShape receives
    /// when ShapeType is omitted.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("6CBF1398-4AB3-4688-9C66-D160B3CEE243")]
    public enum eShapeType
    {
        shpNull = 0,
        shpPoint = 1,
        shpPolyLine = 3,
        shpPolygon = 5,
        shpMultiPoint = 8,
        shpPointZ = 11,
        shpPolyLineZ = 13,
        shpPolygonZ = 15,
        shpMultiPointZ = 18,
        shpPointM = 21,
        shpPolyLineM = 23,
        shpPolygonM = 25,
        shpMultiPointM = 28,
        shpMultiPatch = 31
    }
    /// <summary>
    /// Shares the GUID of _ShapeFiles. The CoClass attribute lets new ShapeFiles() compile and
    /// create a ShapeFilesClass, and the __ShapeFiles_Event base gives that same reference the
    /// add_/remove_ event methods. It declares no members of its own, so its method layout comes
    /// entirely from _ShapeFiles.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("1E8E9A33-B15D-4988-A67A-B06BDB66DF13"), global::System.Runtime.InteropServices.CoClass(typeof(global::ArcViewShapeFileDLL.ShapeFilesClass))]
    public interface ShapeFiles : global::ArcViewShapeFileDLL._ShapeFiles, global::ArcViewShapeFileDLL.__ShapeFiles_Event
    {
    }
    /// <summary>
    /// Vertice's only base is _Vertice, with no event interface, so a Vertice reference offers the
    /// coordinates and Measure but no events. CoClass lets new Vertice() create a VerticeClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("39C9838D-6CFD-4A97-85C0-88250075FAE0"), global::System.Runtime.InteropServices.CoClass(typeof(global::ArcViewShapeFileDLL.VerticeClass))]
    public interface Vertice : global::ArcViewShapeFileDLL._Vertice
    {
    }
    /// <summary>
    /// Combines the collection methods, foreach support through IEnumerable, and the VerticeAdded
    /// and VerticeRead hookups, and new Vertices() creates a VerticesClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.Guid("AD68B1EF-D7A2-4FF6-895E-AEEB6D400524"), global::System.Runtime.InteropServices.CoClass(typeof(global::ArcViewShapeFileDLL.VerticesClass))]
    public interface Vertices : global::ArcViewShapeFileDLL._Vertices, global::ArcViewShapeFileDLL.__Vertices_Event
    {
    }
    /// <summary>
    /// ComEventInterface pairs the __ShapeFiles source interface with the provider type that
    /// implements these methods. The runtime routes each add_/remove_ call to that provider, which
    /// connects to the COM object's event source. They are plain methods, not C# events, so a
    /// caller subscribes with sf.add_ShapeCreated(handler) rather than +=.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::ArcViewShapeFileDLL.__ShapeFiles), typeof(global::ArcViewShapeFileDLL.__ShapeFiles_EventProvider)), global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __ShapeFiles_Event
    {
        /// <summary>
        /// There is one add and one remove method per __ShapeFiles event, each typed to that
        /// event's delegate, so a handler with the wrong signature fails at compile time.
        /// </summary>
        void add_ShapeCreated(global::ArcViewShapeFileDLL.__ShapeFiles_ShapeCreatedEventHandler handler);
        void add_ShapeDeleted(global::ArcViewShapeFileDLL.__ShapeFiles_ShapeDeletedEventHandler handler);
        void add_ShapeModified(global::ArcViewShapeFileDLL.__ShapeFiles_ShapeModifiedEventHandler handler);
        void add_ShapeOpened(global::ArcViewShapeFileDLL.__ShapeFiles_ShapeOpenedEventHandler handler);
        void add_ShapePacked(global::ArcViewShapeFileDLL.__ShapeFiles_ShapePackedEventHandler handler);
        void remove_ShapeCreated(global::ArcViewShapeFileDLL.__ShapeFiles_ShapeCreatedEventHandler handler);
        void remove_ShapeDeleted(global::ArcViewShapeFileDLL.__ShapeFiles_ShapeDeletedEventHandler handler);
        void remove_ShapeModified(global::ArcViewShapeFileDLL.__ShapeFiles_ShapeModifiedEventHandler handler);
        void remove_ShapeOpened(global::ArcViewShapeFileDLL.__ShapeFiles_ShapeOpenedEventHandler handler);
        void remove_ShapePacked(global::ArcViewShapeFileDLL.__ShapeFiles_ShapePackedEventHandler handler);
    }
    /// <summary>
    /// Same pattern for the two __Vertices events, routed through that interface's own provider
    /// type.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterface(typeof(global::ArcViewShapeFileDLL.__Vertices), typeof(global::ArcViewShapeFileDLL.__Vertices_EventProvider)), global::System.Runtime.InteropServices.ComVisible(false)]
    public interface __Vertices_Event
    {
        void add_VerticeAdded(global::ArcViewShapeFileDLL.__Vertices_VerticeAddedEventHandler handler);
        void add_VerticeRead(global::ArcViewShapeFileDLL.__Vertices_VerticeReadEventHandler handler);
        void remove_VerticeAdded(global::ArcViewShapeFileDLL.__Vertices_VerticeAddedEventHandler handler);
        void remove_VerticeRead(global::ArcViewShapeFileDLL.__Vertices_VerticeReadEventHandler handler);
    }
}
