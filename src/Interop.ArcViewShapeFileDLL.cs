/*
 * Declares .NET wrappers through which managed code creates and calls the objects of a COM
 * library: three creatable or event-raising classes, several dual interfaces, and four plain-named
 * interfaces that CoClassAttribute binds to classes. Every member is extern with InternalCall, so
 * no body exists here and each call is forwarded by the runtime to the COM object. Strings cross
 * as BSTR, object values as VARIANT, and property setters take their value by reference. Events on
 * ShapeFilesClass and VerticesClass are reached through add_ and remove_ methods tied to the
 * source interfaces named in ComSourceInterfacesAttribute. Collections enumerate through dispatch
 * id -4 and a custom marshaler, so foreach works on them.
 */
#pragma warning disable 1591

namespace ArcViewShapeFileDLL
{
    /// <summary>
    /// ComImport with a GUID means that new ShapeFilesClass() asks COM to create the class
    /// registered under that GUID, and it throws a COMException if no such class is registered.
    /// FCanCreate marks the class as creatable. ClassInterfaceType.None exposes no generated class
    /// interface, so members are reached through the implemented interfaces. The source string is a
    /// null-separated list of event interface names that ends in a double null. Here it names only
    /// __ShapeFiles, which feeds the ShapeCreated, ShapeDeleted, ShapeModified, ShapeOpened and
    /// ShapePacked accessors below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("036A7144-417F-4B29-BE72-D5D33A1A42C8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ArcViewShapeFileDLL.__ShapeFiles\0\0")]
    public class ShapeFilesClass : _ShapeFiles, ShapeFiles, __ShapeFiles_Event
    {
        
        /// <summary>
        /// ShapeFileName is marshaled as a BSTR and OpenMethod as an eNew value. ShapeType carries
        /// OptionalAttribute, so a C# caller may leave it out and the enum's zero value is then
        /// passed. LockFile has an explicit default of false. A failure HRESULT from the COM side
        /// comes back to the caller as an exception, not as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void OpenShape([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ShapeFileName, [System.Runtime.InteropServices.InAttribute()] ArcViewShapeFileDLL.eNew OpenMethod, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ArcViewShapeFileDLL.eShapeType ShapeType, [System.Runtime.InteropServices.InAttribute()] bool LockFile = false);
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect lands on state held inside the COM
        /// object itself, as with the other parameterless methods of this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateShape();
        
        /// <summary>
        /// Parameterless like CreateShape, so what it acts on is decided by the COM object's own
        /// current state, not by anything the caller passes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddNullShape();
        
        /// <summary>
        /// Passes the file name as a BSTR and RecordNumber as a 32-bit int by value. Nothing is
        /// written back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyTo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ShapeFileName, [System.Runtime.InteropServices.InAttribute()] int RecordNumber);
        
        /// <summary>
        /// Has exactly the same parameter list as CopyTo, and only the dispatch id tells the two
        /// apart. Swapping the ids would silently exchange their behavior for late-bound callers
        /// while early-bound code still compiled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ShapeFileName, [System.Runtime.InteropServices.InAttribute()] int RecordNumber);
        
        /// <summary>
        /// SpecialNameAttribute marks this as a property accessor. It shares dispatch id 1745027098
        /// with set_Language below, and together the two form the single COM property Language, so
        /// the two ids must stay equal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern ArcViewShapeFileDLL.eLanguage get_Language();
        
        /// <summary>
        /// The value goes by ref with both In and Out, so a caller must pass a variable rather than
        /// a literal, and the COM side may write a different value back into it. Every set_
        /// accessor in this document uses the same by-reference pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027098)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Language([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref ArcViewShapeFileDLL.eLanguage p0);
        
        /// <summary>
        /// Getter half of the TestForHoles property. Its dispatch id matches set_TestForHoles, and
        /// the bool comes back by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_TestForHoles();
        
        /// <summary>
        /// Setter paired by id with get_TestForHoles. The bool is passed by reference, so it must
        /// be a variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027097)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_TestForHoles([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter of the RetainData property. Each get/set pair in this class uses its own id,
        /// counting down from 1745027098 to 1745027092.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_RetainData();
        
        /// <summary>
        /// Setter for RetainData, sharing id 1745027096 with its getter. Giving it a different id
        /// would split the property in two for IDispatch callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027096)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_RetainData([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter half of CreateEmpty. The value comes back as a plain bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_CreateEmpty();
        
        /// <summary>
        /// Setter half of CreateEmpty, with the value passed by reference with In and Out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027095)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_CreateEmpty([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter half of InternationalData, paired with the setter by dispatch id 1745027094.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_InternationalData();
        
        /// <summary>
        /// Setter half of InternationalData. The COM side may write back to the variable the caller
        /// passes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027094)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_InternationalData([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref bool p0);
        
        /// <summary>
        /// Returns an eReadMode rather than a bool, unlike the neighboring flag properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern ArcViewShapeFileDLL.eReadMode get_ReadDataOnMove();
        
        /// <summary>
        /// Setter for ReadDataOnMove. The eReadMode value is passed by reference, so a variable of
        /// that enum type is required.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027093)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_ReadDataOnMove([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref ArcViewShapeFileDLL.eReadMode p0);
        
        /// <summary>
        /// Getter half of FixFieldDuplicates, sharing the lowest property id in this class with its
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern bool get_FixFieldDuplicates();
        
        /// <summary>
        /// Setter half of FixFieldDuplicates, taking its value by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027092)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_FixFieldDuplicates([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref bool p0);
        
        /// <summary>
        /// Parameterless, so what is loaded depends on the COM object's current state; LoadDBFData
        /// beside it has the same shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadShapeData();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadDBFData();
        
        /// <summary>
        /// MoveFirst, MoveLast, MoveNext and MovePrevious take no arguments, so the position they
        /// act on is kept inside the COM object, not by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveFirst();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809381)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveLast();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveNext();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809383)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MovePrevious();
        
        /// <summary>
        /// Unlike the four parameterless Move methods, this one takes an explicit 32-bit
        /// RecordNumber by value. Which numbers are valid is decided by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809384)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([System.Runtime.InteropServices.InAttribute()] int RecordNumber);
        
        /// <summary>
        /// The single string argument is marshaled as a BSTR; AppendFieldDefs and ModifyFieldDefs
        /// after it take no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809385)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateFieldDefsFrom([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string ShapeFileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809386)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AppendFieldDefs();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809387)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ModifyFieldDefs();
        
        /// <summary>
        /// ModifyShape, EmptyShape, DeleteShape, UnDeleteShape and CalculateMBR are all
        /// parameterless and void. A caller sees their outcome only through other members or
        /// through the events below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809388)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ModifyShape();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809389)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EmptyShape();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809390)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteShape();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809391)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnDeleteShape();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809392)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CalculateMBR();
        
        /// <summary>
        /// Both arguments are passed by reference with In and Out, so the caller must supply
        /// variables and may find them changed after the call. PartNo is a 16-bit short, so a part
        /// number such as 40000, which fits AddVertice's int PartNo, exceeds the maximum of 32767
        /// and cannot be passed here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809408)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPartDirection([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref short PartNo, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref ArcViewShapeFileDLL.eDirection Orientation);
        
        /// <summary>
        /// Both coordinates are passed as doubles by value, and the method returns nothing, so any
        /// match it finds is reflected only in the COM object's state.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809409)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindbyXY([System.Runtime.InteropServices.InAttribute()] double InX, [System.Runtime.InteropServices.InAttribute()] double InY);
        
        /// <summary>
        /// The ids jump here from 1610809409 to 1610809414 and later to 1610809436. Dispatch ids
        /// need not be contiguous, but each must match what the COM type exposes for that name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809414)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Pack();
        
        /// <summary>
        /// QueryString is marshaled as a BSTR. Its syntax is interpreted entirely by the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809417)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindFirst([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string QueryString);
        
        /// <summary>
        /// Takes no query of its own, so anything it continues from must be state kept inside the
        /// COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809418)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindNext();
        
        /// <summary>
        /// PartNo is a short passed by value here, whereas SetPartDirection takes its part number
        /// by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809420)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeletePart([System.Runtime.InteropServices.InAttribute()] short PartNo);
        
        /// <summary>
        /// Parameterless and void, like the other state-changing calls of this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809436)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CloseShape();
        
        /// <summary>
        /// Event accessors carry no dispatch id because they belong to __ShapeFiles_Event, not to
        /// the dispatch interface. Adding a handler hooks it to the COM object's event source named
        /// in ComSourceInterfacesAttribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ShapeCreated(ArcViewShapeFileDLL.__ShapeFiles_ShapeCreatedEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ShapeDeleted(ArcViewShapeFileDLL.__ShapeFiles_ShapeDeletedEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ShapeModified(ArcViewShapeFileDLL.__ShapeFiles_ShapeModifiedEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ShapeOpened(ArcViewShapeFileDLL.__ShapeFiles_ShapeOpenedEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_ShapePacked(ArcViewShapeFileDLL.__ShapeFiles_ShapePackedEventHandler handler);
        
        /// <summary>
        /// Detaches a handler that an earlier add_ShapeCreated call attached. The remove_ methods
        /// mirror the five add_ methods one for one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ShapeCreated(ArcViewShapeFileDLL.__ShapeFiles_ShapeCreatedEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ShapeDeleted(ArcViewShapeFileDLL.__ShapeFiles_ShapeDeletedEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ShapeModified(ArcViewShapeFileDLL.__ShapeFiles_ShapeModifiedEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ShapeOpened(ArcViewShapeFileDLL.__ShapeFiles_ShapeOpenedEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_ShapePacked(ArcViewShapeFileDLL.__ShapeFiles_ShapePackedEventHandler handler);
    }
    
    /// <summary>
    /// Creatable like ShapeFilesClass, but it declares no event source. Its members are reached
    /// through _Vertice and Vertice.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("41277002-F58A-4E6E-8F01-5CF08B24712A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class VerticeClass : _Vertice, Vertice
    {
        
        /// <summary>
        /// The setter comes before its getter here, which is harmless because each accessor is
        /// bound by its dispatch id. X_Cord takes a double by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_X_Cord([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref double p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern double get_X_Cord();
        
        /// <summary>
        /// Y_Cord uses the same by-reference double pattern as X_Cord, under its own id,
        /// 1745027074.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Y_Cord([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref double p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern double get_Y_Cord();
        
        /// <summary>
        /// Z_Cord is a double property here, although AddVertice accepts its Z_Cord argument as a
        /// VARIANT object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Z_Cord([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref double p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern double get_Z_Cord();
        
        /// <summary>
        /// Measure travels as a VARIANT (UnmanagedType.Struct) rather than a double. A null object
        /// is sent as an empty VARIANT, and the COM side may replace the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern void set_Measure([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref object p0);
        
        /// <summary>
        /// The returned VARIANT arrives as whatever .NET type matches its content, or null when it
        /// is empty, so a caller must test or cast it before treating it as a number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_Measure();
    }
    
    /// <summary>
    /// Unlike the two classes above, it carries no TypeLibTypeAttribute with FCanCreate. Its events
    /// come from __Vertices, and it implements IEnumerable so foreach can walk its items.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AF57C49C-47AA-4AE2-8189-947211A8402C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ArcViewShapeFileDLL.__Vertices\0\0")]
    public class VerticesClass : _Vertices, Vertices, __Vertices_Event, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// vntIndexKey is a VARIANT passed by reference with In and Out. The caller must pass an
        /// object variable, and the COM side may change its contents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteVertice([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref object vntIndexKey);
        
        /// <summary>
        /// Parameterless and void; its effect is on the collection held by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Dispatch id -4 is the standard COM id for the enumeration method, and FHidden keeps it
        /// out of type browsers. The custom marshaler wraps the COM enumerator as an IEnumerator
        /// whose items come back as object. That marshaler is named by a full assembly-qualified
        /// string, so its assembly must load at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// X_Cord and Y_Cord are the only required arguments. PartNo, PartType and the three
        /// VARIANT arguments carry OptionalAttribute, so an omitted PartNo passes 0. PartNo is an
        /// int here but a short in SetPartDirection and DeletePart. The result comes back as a
        /// VARIANT object, not a typed vertex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object AddVertice([System.Runtime.InteropServices.InAttribute()] double X_Cord, [System.Runtime.InteropServices.InAttribute()] double Y_Cord, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] int PartNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Measure, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Z_Cord, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] ArcViewShapeFileDLL.crpPartType PartType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object InsertAfter);
        
        /// <summary>
        /// Attaches a handler through __Vertices_Event to the VerticeAdded event of the source
        /// interface __Vertices.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_VerticeAdded(ArcViewShapeFileDLL.__Vertices_VerticeAddedEventHandler handler);
        
        /// <summary>
        /// Attaches a handler to VerticeRead through the same event source as VerticeAdded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void add_VerticeRead(ArcViewShapeFileDLL.__Vertices_VerticeReadEventHandler handler);
        
        /// <summary>
        /// Detaches a VerticeAdded handler; remove_VerticeRead below does the same for VerticeRead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_VerticeAdded(ArcViewShapeFileDLL.__Vertices_VerticeAddedEventHandler handler);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void remove_VerticeRead(ArcViewShapeFileDLL.__Vertices_VerticeReadEventHandler handler);
    }
    
    /// <summary>
    /// FDual makes it callable both by vtable and through IDispatch. With no InterfaceType
    /// attribute it is treated as dual, so member order fixes the vtable slots, and reordering or
    /// inserting members would send calls to the wrong slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("23F6A64B-3ADF-4FF6-A93A-B15FD7FBB6CB")]
    public interface _Part
    {
        
        /// <summary>
        /// IsHole is the interface's only property. Its setter takes a bool by reference with In
        /// and Out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_IsHole([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref bool p0);
        
        /// <summary>
        /// Getter paired with set_IsHole by dispatch id 1745027073.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        bool get_IsHole();
    }
    
    /// <summary>
    /// Exposes nothing but enumeration. It inherits IEnumerable so that a Parts reference works
    /// directly in foreach.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("08CC6664-A47F-4806-87B2-CD9A9437E0C2")]
    public interface _Parts : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so that this COM slot, with id -4 and
        /// the enumerator marshaler, is the one bound for this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// The member order below is the vtable order of this dual interface and must be preserved. It
    /// holds four property pairs, a VARIANT Value, and two methods.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("F773BB94-2B15-4175-ADDD-B38B9511F64B")]
    public interface _ShapeField
    {
        
        /// <summary>
        /// FieldName is a BSTR passed by reference, so the caller's string variable may be replaced
        /// by the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_FieldName([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref string p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FieldName();
        
        /// <summary>
        /// FieldType is held as a short here, while ModifyField and CreateField take an eFieldType,
        /// so moving a value between them needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_FieldType([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref short p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        short get_FieldType();
        
        /// <summary>
        /// FieldSize is a 16-bit short, which limits values to −32768 through 32767 through this
        /// accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_FieldSize([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref short p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        short get_FieldSize();
        
        /// <summary>
        /// FieldDecimal is also a short, passed by reference with In and Out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_FieldDecimal([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref short p0);
        
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        short get_FieldDecimal();
        
        /// <summary>
        /// Value is a VARIANT, so it can carry any type the COM side supports, and a null object is
        /// sent as an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        void set_Value([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.InAttribute()] ref object p0);
        
        /// <summary>
        /// Returns the VARIANT as the matching .NET type or null, which a caller must test before
        /// use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_Value();
        
        /// <summary>
        /// All four arguments carry OptionalAttribute. FieldName, FieldSize and FieldDecimal are
        /// VARIANT objects, not the string and shorts used by the matching properties, while
        /// FieldType is an eFieldType enum, passed as 0 when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ModifyField([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object FieldName, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] ArcViewShapeFileDLL.eFieldType FieldType, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object FieldSize, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object FieldDecimal);
        
        /// <summary>
        /// Parameterless, so it acts on the field object it is called on. Its id, 1610809351,
        /// equals that of _ShapeFields.Clear, which is allowed because dispatch ids only need to be
        /// unique within one interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteField();
    }
    
    /// <summary>
    /// Member order again fixes the vtable layout: CreateField, then the enumerator, then Clear.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("65B8409E-C0AA-4DB3-B224-872F9FCD26BB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ShapeFields : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// FieldName and FieldType are required, and FieldSize and FieldDecimal are optional
        /// VARIANTs. The result is marshaled as an interface pointer and comes back typed as
        /// ShapeField.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ArcViewShapeFileDLL.ShapeField CreateField([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string FieldName, [System.Runtime.InteropServices.InAttribute()] ArcViewShapeFileDLL.eFieldType FieldType, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object FieldSize, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.InAttribute()] object FieldDecimal);
        
        /// <summary>
        /// Enumeration slot with id -4, as in _Parts. The new modifier hides the IEnumerable
        /// version so foreach binds to this COM method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Parameterless and void; it shares its id number with _ShapeField.DeleteField, but in a
        /// different interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
    }
    
    /// <summary>
    /// Reuses the GUID of _Part and adds no members. CoClassAttribute lets C# code write new
    /// Part(), which creates PartClass and returns it as this interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("23F6A64B-3ADF-4FF6-A93A-B15FD7FBB6CB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ArcViewShapeFileDLL.PartClass))]
    public interface Part : _Part
    {
    }
    
    /// <summary>
    /// Same pattern as Part: the GUID of _Parts, and new Parts() creates PartsClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("08CC6664-A47F-4806-87B2-CD9A9437E0C2")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ArcViewShapeFileDLL.PartsClass))]
    public interface Parts : _Parts
    {
    }
    
    /// <summary>
    /// new ShapeField() creates ShapeFieldClass through CoClassAttribute. The GUID matches
    /// _ShapeField.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F773BB94-2B15-4175-ADDD-B38B9511F64B")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ArcViewShapeFileDLL.ShapeFieldClass))]
    public interface ShapeField : _ShapeField
    {
    }
    
    /// <summary>
    /// Binds ShapeFields to ShapeFieldsClass through CoClassAttribute, under the GUID of
    /// _ShapeFields.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("65B8409E-C0AA-4DB3-B224-872F9FCD26BB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ArcViewShapeFileDLL.ShapeFieldsClass))]
    public interface ShapeFields : _ShapeFields
    {
    }
}
