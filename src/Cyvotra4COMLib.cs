/*
 * Declares the managed view of a COM type library so that .NET code can call its objects through
 * the runtime's COM interop. Each method has no body and is reached on the COM object by its
 * dispatch id, with strings marshaled as BSTRs. Collection enumerators pass through a custom
 * marshaler, so `foreach` works over them. Interfaces that carry a CoClass attribute can be
 * created with `new`, which activates the matching ComImport class; the others can only be
 * obtained from the COM side. No type here holds state of its own, since all state lives in the
 * COM objects.
 */
namespace CYVOTRA4COMLib {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    #pragma warning disable CS0108
    #pragma warning disable CS1591




    /// <summary>
    /// Collection of SmsTarget handles. Items go in by reference but come out by position, so
    /// removing a known item means finding its index while enumerating.
    /// </summary>
    [Guid("A2365EF3-4805-4DD3-A9D4-1A8AE3E17D84")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface ISmsTargetCollection : IEnumerable {

        /// <summary>
        /// Adds an existing COM SmsTarget; the runtime marshals it as an interface pointer, so a
        /// plain managed object that does not implement the COM interface cannot be passed.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] SmsTarget pItem) ;

        /// <summary>
        /// Removes by position, not by item. The valid index range and how a bad index is reported
        /// are set by the COM object, and a failing HRESULT surfaces as an exception.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()] int Index) ;

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll() ;

        /// <summary>
        /// Dispatch id -4 is the standard id for the enumerator member. The custom marshaler wraps
        /// the IEnumVARIANT that COM returns into an IEnumerator, which is what lets `foreach` walk
        /// this collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator() ;
    }




    /// <summary>
    /// Same Add, Remove, RemoveAll and enumerator shape as the other collections, typed to User
    /// handles.
    /// </summary>
    [Guid("EC163200-44EB-483B-907F-A8C1CF56B8EE")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IUserCollection : IEnumerable {

        /// <summary>
        /// The argument must be an interface pointer from the COM side, because User declares no
        /// members that managed code could implement usefully.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] User pUser) ;

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()] int Index) ;

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll() ;

        /// <summary>
        /// Enumerates through the same IEnumVARIANT-to-IEnumerator marshaler; items come back as
        /// objects and need a cast to User.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator() ;
    }




    /// <summary>
    /// Voicemail operations, each a parameterless call with dispatch ids 10 through 19. No results
    /// are returned, so success is only signalled by the absence of an exception.
    /// </summary>
    [Guid("120B425E-6313-4924-B5A9-3E9F2E444A00")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IVoicemail {

        /// <summary>
        /// Ordering between Open and the playback, transfer and recording calls is enforced, if at
        /// all, by the COM object; nothing in this declaration ties them together.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Open() ;

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartPlayback() ;

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopPlayback() ;

        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Upload() ;

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Download() ;

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartRecording() ;

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopRecording() ;

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete() ;

        /// <summary>
        /// Has a dispatch id separate from StartPlayback, so the two calls reach different methods
        /// on the COM object.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartPlaybackInCall() ;

        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetUnplayed() ;
    }




    /// <summary>
    /// Collection of Voicemail objects with the same four members as the other collections; Add
    /// takes the Voicemail interface, which also exposes the IVoicemail calls.
    /// </summary>
    [Guid("21494848-BBD5-4192-BE32-57D1A19D8E94")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IVoicemailCollection : IEnumerable {

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] Voicemail pItem) ;

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()] int Index) ;

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll() ;

        /// <summary>
        /// Items yielded by this enumerator can be cast to Voicemail and used directly for playback
        /// or transfer calls.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator() ;
    }




    /// <summary>
    /// Empty marker interface with its own GUID. It serves only as a typed handle for SmsTarget
    /// collections, and with no CoClass it cannot be created with `new`.
    /// </summary>
    [Guid("693AFC4B-C105-4CAF-9EA9-47BC8BAF2D73")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface SmsTarget {
    }




    /// <summary>
    /// Empty handle type used by IUserCollection; instances come only from the COM side.
    /// </summary>
    [Guid("E4E631C0-E316-4B9F-A5A8-7F871386A5FF")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface User {
    }




    /// <summary>
    /// Empty handle type used by IParticipantCollection; instances come only from the COM side.
    /// </summary>
    [Guid("3A7C0713-111A-48C4-86F2-F7C5C9D15AA7")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface Participant {
    }




    /// <summary>
    /// Shares IVoicemail's GUID, so a cast between the two resolves to the same COM interface.
    /// Without a CoClass attribute, `new Voicemail()` does not compile.
    /// </summary>
    [Guid("120B425E-6313-4924-B5A9-3E9F2E444A00")]
    [ComImport()]
    public interface Voicemail : IVoicemail {
    }




    /// <summary>
    /// Participant collection. Unlike the other collections it has a creatable wrapper interface
    /// and class, so managed code can build one itself.
    /// </summary>
    [Guid("11FB7AF5-816D-40D0-A668-D038BF7049D2")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IParticipantCollection : IEnumerable {

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] Participant pParticipant) ;

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In()] int Index) ;

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveAll() ;

        /// <summary>
        /// Must keep dispatch id -4 and this marshaler, matching the class declaration further
        /// down, or enumeration breaks.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator() ;
    }




    /// <summary>
    /// The CoClass attribute makes `new ParticipantCollection()` compile; it activates
    /// ParticipantCollectionClass and hands back this interface.
    /// </summary>
    [Guid("11FB7AF5-816D-40D0-A668-D038BF7049D2")]
    [CoClass(typeof(ParticipantCollectionClass))]
    [ComImport()]
    public interface ParticipantCollection : IParticipantCollection {
    }




    /// <summary>
    /// Plugin event handle whose only call is Delete.
    /// </summary>
    [Guid("BA27119F-073F-46B0-8A09-FFACC7C728A8")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IPluginEvent {

        /// <summary>
        /// After Delete, later calls on the same object are answered by the COM side, and an error
        /// HRESULT from them becomes an exception.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete() ;
    }




    /// <summary>
    /// `new PluginEvent()` activates PluginEventClass through the CoClass attribute.
    /// </summary>
    [Guid("BA27119F-073F-46B0-8A09-FFACC7C728A8")]
    [CoClass(typeof(PluginEventClass))]
    [ComImport()]
    public interface PluginEvent : IPluginEvent {
    }




    /// <summary>
    /// Plugin menu item handle; its Delete uses dispatch id 5, not the 2 used by
    /// IPluginEvent.Delete.
    /// </summary>
    [Guid("DAA218BF-5AFC-4786-9D21-B61C516568C7")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface IPluginMenuItem {

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete() ;
    }




    /// <summary>
    /// `new PluginMenuItem()` activates PluginMenuItemClass through the CoClass attribute.
    /// </summary>
    [Guid("DAA218BF-5AFC-4786-9D21-B61C516568C7")]
    [CoClass(typeof(PluginMenuItemClass))]
    [ComImport()]
    public interface PluginMenuItem : IPluginMenuItem {
    }




    /// <summary>
    /// Settings calls. The ring tone members are property accessors written as methods because they
    /// take an index argument, which C# properties cannot express.
    /// </summary>
    [Guid("E4786021-52C1-4946-8FD2-B4CD281F7968")]
    [ComImport()]
    [TypeLibType(4288)]
    public interface ISettings {

        /// <summary>
        /// Getter half of the ring tone status property; its setter shares dispatch id 6. Calling
        /// it with no argument sends Id "1", so get_RingToneStatus() reads the status for "1".
        /// </summary>
        [DispId(6)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool get_RingToneStatus([In()] [MarshalAs(UnmanagedType.BStr)] string Id="1" ) ;

        /// <summary>
        /// Only a setter is declared for dispatch id 7. Id is marked optional by attribute because
        /// C# forbids an optional parameter before the required p1, so C# callers still pass it
        /// explicitly.
        /// </summary>
        [DispId(7)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_RingTone([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("1")] string Id, [In()] [MarshalAs(UnmanagedType.BStr)] string p1) ;

        /// <summary>
        /// Shares dispatch id 6 with get_RingToneStatus; the getter and setter must keep the same
        /// id to remain one property on the COM side.
        /// </summary>
        [DispId(6)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_RingToneStatus([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("1")] string Id, [In()] bool pVal) ;

        /// <summary>
        /// With AvatarId omitted, the avatar for "1" is written to Filename; file access errors
        /// come back as exceptions.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveAvatarToFile([In()] [MarshalAs(UnmanagedType.BStr)] string Filename, [In()] [MarshalAs(UnmanagedType.BStr)] string AvatarId="1" ) ;

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadAvatarFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string Filename, [In()] [MarshalAs(UnmanagedType.BStr)] string AvatarId="1" ) ;

        /// <summary>
        /// Takes no arguments and returns nothing, so its effect is visible only on the COM side.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetIdleTimer() ;
    }




    /// <summary>
    /// `new Settings()` activates SettingsClass through the CoClass attribute.
    /// </summary>
    [Guid("E4786021-52C1-4946-8FD2-B4CD281F7968")]
    [CoClass(typeof(SettingsClass))]
    [ComImport()]
    public interface Settings : ISettings {
    }




    /// <summary>
    /// Creatable COM class. Constructing it activates the object by its class GUID, and
    /// ClassInterface None means it exposes only the interfaces listed here.
    /// </summary>
    [Guid("E1BC9147-C3E3-4E8A-8304-5E6B5C1C0774")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(2)]
    public class ParticipantCollectionClass : IParticipantCollection, ParticipantCollection, IEnumerable {

        /// <summary>
        /// Each member repeats the interface member with the same dispatch id; a change to one must
        /// be mirrored in the other.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.Interface)] Participant pParticipant) ;

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] int Index) ;

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll() ;

        /// <summary>
        /// Kept identical to the interface's enumerator declaration so `foreach` over the class
        /// instance uses the same marshaling.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator() ;
    }




    /// <summary>
    /// Creatable class behind PluginEvent. Its single Delete reuses IPluginEvent's dispatch id 2.
    /// </summary>
    [Guid("9D073235-D787-497D-8D1F-929559F1C621")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(2)]
    public class PluginEventClass : IPluginEvent, PluginEvent {

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete() ;
    }




    /// <summary>
    /// Creatable class behind PluginMenuItem. Delete keeps dispatch id 5 to match IPluginMenuItem.
    /// </summary>
    [Guid("3F06DCD2-3A04-463D-A08B-1FFED02C4D4C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(2)]
    public class PluginMenuItemClass : IPluginMenuItem, PluginMenuItem {

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete() ;
    }




    /// <summary>
    /// Creatable class behind Settings. Every member, its dispatch id and its default argument
    /// mirror ISettings.
    /// </summary>
    [Guid("B0FE88F0-C92F-46D6-878F-31599BEA944C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [ComImport()]
    public class SettingsClass : ISettings, Settings {

        /// <summary>
        /// Default "1" matches the interface, so calls through the class and through ISettings
        /// behave alike when Id is omitted.
        /// </summary>
        [DispId(6)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_RingToneStatus([In()] [MarshalAs(UnmanagedType.BStr)] string Id="1" ) ;

        [DispId(7)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_RingTone([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("1")] string Id, [In()] [MarshalAs(UnmanagedType.BStr)] string p1) ;

        /// <summary>
        /// Same dispatch id 6 as get_RingToneStatus, as in the interface, forming one indexed
        /// property.
        /// </summary>
        [DispId(6)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void set_RingToneStatus([In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("1")] string Id, [In()] bool pVal) ;

        /// <summary>
        /// AvatarId defaults to "1" here as well, so omitting it on either declaration addresses
        /// the same avatar.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAvatarToFile([In()] [MarshalAs(UnmanagedType.BStr)] string Filename, [In()] [MarshalAs(UnmanagedType.BStr)] string AvatarId="1" ) ;

        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadAvatarFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string Filename, [In()] [MarshalAs(UnmanagedType.BStr)] string AvatarId="1" ) ;

        /// <summary>
        /// Declared last with dispatch id 15, matching ISettings.ResetIdleTimer.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetIdleTimer() ;
    }
}
