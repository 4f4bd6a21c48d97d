/*
 * Declares a managed binding for a COM component. It has a dispatch interface that lists each
 * callable member with its dispatch id and parameter marshaling, and an umbrella interface tied to
 * a coclass so C# code can create the component with new. Calls are late-bound: the runtime looks
 * up each member by dispatch id and goes through IDispatch::Invoke. Strings cross as BSTR and
 * object-typed values as VARIANT. Ref parameters send the caller's value in and take back whatever
 * the component writes.
 */
namespace STPadCaptLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime that the component's own object implements this interface, and
    /// the GUID is the interface id it asks for. InterfaceIsIDispatch means members are reached by
    /// dispatch id, not by vtable slot. So declaration order does not matter, but each DispId must
    /// match the component's type library, or the call fails or reaches the wrong member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DBCB0876-0133-4C3A-975D-2463747AC408")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DSTPadCapt {
        
        /// <summary>
        /// Dispatch ids in this interface are not contiguous (3, 4, 13, 16 and others are skipped).
        /// That is harmless because binding is by id. A new member must reuse the component's id
        /// rather than take the next free number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int DeviceGetCount();
        
        /// <summary>
        /// Both ref arguments are in/out. The string goes out as a BSTR and is replaced by the BSTR
        /// the component returns, and the int is handled the same way. Callers usually pass an
        /// empty string and 0, then read the results after the call, alongside the int return
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int DeviceGetInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrSerial, ref int pnType, int nIndex);
        
        /// <summary>
        /// The object parameter is marshaled as a VARIANT and marked Optional. A C# caller can
        /// leave it out, and the compiler then passes Type.Missing, which reaches the component as
        /// a VARIANT holding the missing-parameter error code rather than as an empty value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int DeviceOpen(int nIndex, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object bEraseDisplay);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int DeviceClose(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int SignatureStart();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int SignatureConfirm();
        
        /// <summary>
        /// A short parameter is marshaled as a 16-bit VARIANT integer. Values outside -32768..32767
        /// need an explicit cast, which truncates, so range checks belong in the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int DeviceSetLed(short nLedColor);
        
        /// <summary>
        /// The four shorts go through in the order left, top, width, height, not left, top, right,
        /// bottom. Swapping a width for a right edge still compiles but describes a different
        /// rectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int SensorSetSignRect(short nLeft, short nTop, short nWidth, short nHeight);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int DisplayErase();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int SensorAddHotSpot(short nLeft, short nTop, short nWidth, short nHeight);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int SensorClearHotSpots();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int ControlErase();
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int SensorGetSampleRateMode();
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int SensorSetSampleRateMode(int nMode);
        
        /// <summary>
        /// A string passed by value goes out as a BSTR and is not read back. A null reference
        /// reaches the component as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int DisplaySetFont([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, short nSize, short nOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        int DisplaySetText(short nXPos, short nYPos, short nAlignment, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int DisplaySetTextInRect(short nLeft, short nTop, short nWidth, short nHeight, short nAlignment, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrText);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        int DisplaySetImage(short nXPos, short nYPos, int nImageHandle);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int SignatureRetry();
        
        /// <summary>
        /// Like bEraseDisplay in DeviceOpen, this VARIANT is optional, so SignatureCancel() with no
        /// argument is a valid call from C#.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int SignatureCancel([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object nErase);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        int DisplaySetImageFromFile(short nXPos, short nYPos, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        /// <summary>
        /// FHidden only hides the member from type-library browsers and IntelliSense-style
        /// listings; it can still be called normally. The bool is marshaled as a VARIANT_BOOL, so
        /// true arrives as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int SignatureSaveAsFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, short nResolution, bool bTimeStamp, short nFileType, short nPenWidth);
        
        /// <summary>
        /// The result is a VARIANT converted to object. The caller must check and cast the runtime
        /// type itself, because the declaration promises nothing about the contents, and a wrong
        /// cast throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SignatureSaveAsStream(short nResolution, bool bTimeStamp, short nFileType, short nPenWidth);
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        int SensorClearSignRect();
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        int DeviceGetVersion([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrVersion, int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        int DisplaySetStandbyImage(int nImageHandle);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        int DisplaySetStandbyImageFromFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        int DeviceSetComPort([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPortList);
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        int DeviceGetComPort(int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object DisplaySaveImageAsStream(short nFileType, short nOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int DisplaySaveImageAsFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, short nFileType, short nOptions);
        
        /// <summary>
        /// All four shorts are in/out. Whatever the caller puts in them is sent, and the
        /// component's values overwrite them. nOptions is by value and only goes in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        int SignatureGetBounds(ref short pnLeft, ref short pnTop, ref short pnRight, ref short pnBottom, short nOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        int SensorStartTimer(int nDurationBeforeAction, int nDurationAfterAction, short nOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        int SensorStopTimer();
        
        /// <summary>
        /// The uint carries an OLE_COLOR, laid out as 0x00BBGGRR with red in the low byte. Pure red
        /// is 0x000000FF and pure blue is 0x00FF0000, the reverse of the usual web order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        int DisplaySetFontColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrFont);
        
        /// <summary>
        /// This member takes an int id and fills the ref BSTR with text. Its own int return is
        /// separate from the text, and the string is only meaningful once the call has filled it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        int ControlGetErrorString([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrError, int nErrorId);
        
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        int DisplaySetImageFromStore(short nStoreId);
        
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        int DisplaySetTarget(int nTarget);
        
        /// <summary>
        /// The BSTR return value is converted to a managed string, and the runtime frees the native
        /// BSTR after copying.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ControlGetVersion();
        
        /// <summary>
        /// The pen colour uses the same OLE_COLOR layout as DisplaySetFontColor. The width is a
        /// short and must fit its range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        int DisplayConfigPen(short nWidth, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint color);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        int DisplayConfigSlideShow([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSlideList, int nDuration);
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int SetOEMKey([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOEMKey);
        
        /// <summary>
        /// The return value is a VARIANT like the other stream members. Width and height here are
        /// ints, while resolution and pen width stay shorts, so large sizes only need casting for
        /// the latter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SignatureSaveAsStreamEx(short nResolution, int nWidth, int nHeight, short nFileType, short nPenWidth, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint penColor, int nOptions);
        
        /// <summary>
        /// Parameter order matters for correctness because several neighbouring values share a
        /// type: resolution, file type and pen width are shorts, and width, height and options are
        /// ints. Transposing two of the same type still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        int SignatureSaveAsFileEx([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, short nResolution, int nWidth, int nHeight, short nFileType, short nPenWidth, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint penColor, int nOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        int SignatureStop();
        
        /// <summary>
        /// This member returns its text only through the ref BSTR, as DeviceGetVersion and
        /// DeviceGetIPAddress do.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        int DisplayGetStandbyId([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrId);
        
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        int SensorSetHotspotMode(short nMode, int nHotSpotId);
        
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        int DisplayEraseRect(short nLeft, short nTop, short nWidth, short nHeight);
        
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        int DisplaySetBacklight(short nMode);
        
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        int DisplaySetOverlayRect(short nLeft, short nTop, short nWidth, short nHeight);
        
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        int SensorAddScrollHotSpot(short nLeft, short nTop, short nWidth, short nHeight, int nOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        int DisplaySetScrollPos(int nXPos, int nYPos);
        
        /// <summary>
        /// Both ints are in/out. The caller's values are sent and then replaced, so initialising
        /// them has no effect on what is read back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        int DisplayGetScrollPos(ref int pnXPos, ref int pnYPos);
        
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SignatureGetSignData();
        
        /// <summary>
        /// This member takes an int and returns an int directly, not through a ref parameter or a
        /// VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        int SignatureScaleToDisplay(int nSensorValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        int ControlSetLogDirectory([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath);
        
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        int DeviceGetIPAddress([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pbstrAddress, int nIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        int RSAGenerateSigningCert(int nKeyLen, int nValidity);
        
        /// <summary>
        /// vaCert goes out as a VARIANT built from whatever managed object is passed. The managed
        /// type decides the VARIANT type, for example a byte[] becomes a SAFEARRAY of bytes and a
        /// string becomes a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        int RSASetSigningCert([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vaCert, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword);
        
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object RSASaveSigningCertAsStream(int nType);
        
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        int RSASaveSigningCertAsFile([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, int nType);
        
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        int RSASetHash([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vaHash, int nAlgorithm, int nOptions);
        
        /// <summary>
        /// This member takes three ints and returns a VARIANT. The caller inspects and casts the
        /// result as with the other object returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object RSASign(int nScheme, int nHashValue, int nOptions);
        
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        int RSASetEncryptionCert([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vaCert);
        
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string RSAGetEncryptionCertId();
        
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object RSAGetSignData(int nOptions);
        
        /// <summary>
        /// Three inputs go out (two VARIANTs and a BSTR) and one int is in/out. The caller must
        /// pass a variable for pnExtraParams and read it after the call, next to the returned
        /// VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object RSADecryptSignData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vaEncrypted, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vaCert, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword, ref int pnExtraParams);
        
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object RSACreateDisplayHash(int nAlgorithm, int nSource);
        
        /// <summary>
        /// vaImageData goes out as a VARIANT built from the managed argument. clrBack uses the
        /// 0x00BBGGRR OLE_COLOR layout, and nFileType is a short that must fit its range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object RSACreateHashedImage([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vaImageData, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrBack, int nModelType, short nFileType);
        
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int DeviceDisableFeature([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFeature);
        
        /// <summary>
        /// This member is hidden from browsers but still callable. All three strings go in as BSTRs
        /// and none are read back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        int DeviceSetPassword([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCurrentPassword, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewPassword);
        
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        int RSAGenerateSigningCertPw(int nKeyLen, int nValidity, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDevicePassword);
        
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        int RSASetSigningCertPw([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vaCert, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDevicePassword);
        
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        int RSASetEncryptionCertPw([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vaCert, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDevicePassword);
        
        /// <summary>
        /// vaCustomData is sent as a VARIANT and nCustomDataBlocks as a separate int. The
        /// declaration does not tie the count to the VARIANT's contents, so keeping the two
        /// consistent is up to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SignatureGetIsoData(int nOptions, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vaCustomData, int nCustomDataBlocks);
        
        /// <summary>
        /// The bool goes out as a VARIANT_BOOL (-1 or 0), like the bool parameters of
        /// SignatureSaveAsFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        int SignatureSetSecureMode(bool bEnable);
        
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        int ControlSetHotspotMode(short nMode, int nHotSpotId);
        
        /// <summary>
        /// This member takes an int index and returns an int; there are no ref parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        int DeviceGetConnectionType(int nIndex);
        
        /// <summary>
        /// This is the highest dispatch id declared; the component's type library sets which ids
        /// exist.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        int DeviceStartService(int nType);
    }
    
    /// <summary>
    /// This interface has the same GUID as _DSTPadCapt, so a cast between them asks the COM object
    /// for the same interface id. CoClass lets C# compile new STPadCapt() into creation of
    /// STPadCaptClass. It inherits from both _DSTPadCapt and _DSTPadCaptEvents_Event, so one
    /// reference exposes both sets of members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DBCB0876-0133-4C3A-975D-2463747AC408")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(STPadCaptClass))]
    public interface STPadCapt : _DSTPadCapt, _DSTPadCaptEvents_Event {
    }
}
