/*
 * Exposes a COM signature-pad capture component to managed code as a creatable class whose members
 * have no C# bodies and are carried out by the runtime. Constructing an instance with new
 * activates the COM object registered under the class GUID, and every extern method call is
 * forwarded to that one object, so all calls on an instance share its device and display state.
 * Results come back in three shapes: an int return value, strings or numbers written back through
 * ref parameters, and VARIANT values surfaced as object that the caller must cast. The five events
 * run the other way: handlers attached to them are connected to the component's _DSTPadCaptEvents
 * source interface, so the component calls back into managed code.
 */
namespace STPadCaptLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("3946312B-1829-4d4f-A2DF-CD35C8908BA1")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("STPadCaptLib._DSTPadCaptEvents\0\0")]
    public partial class STPadCaptClass : _DSTPadCapt, STPadCapt, _DSTPadCaptEvents_Event {
        
        /// <summary>
        /// The int result is handed back to the caller unchanged; nothing in this class inspects
        /// it, so any checking of the value is left entirely to the calling code.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceGetCount();

        /// <summary>
        /// pbstrSerial and pnType are ref parameters, so the string crosses as a BSTR in both
        /// directions and whatever the component writes replaces the caller's variables once the
        /// call returns; nIndex is passed in by value and selects the entry to query.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceGetInfo([MarshalAs(UnmanagedType.BStr)] ref string pbstrSerial, ref int pnType, int nIndex);

        /// <summary>
        /// bEraseDisplay is an optional VARIANT: a C# caller that omits it passes Type.Missing,
        /// which interop sends as a missing parameter, while passing a bool sends it as a VARIANT
        /// boolean.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceOpen(int nIndex, [Optional, MarshalAs(UnmanagedType.Struct)] object bEraseDisplay);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceClose(int nIndex);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignatureStart();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignatureConfirm();

        /// <summary>
        /// nLedColor is a 16-bit short, so an int must be cast before the call, and an unchecked
        /// cast wraps values outside -32768 to 32767; for example, (short)40000 becomes -25536.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceSetLed(short nLedColor);

        /// <summary>
        /// The rectangle is given as left, top, width and height, each a short, so a caller holding
        /// edges must convert them: left 10 and right 110 become nLeft 10 and nWidth 100.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorSetSignRect(short nLeft, short nTop, short nWidth, short nHeight);

        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayErase();

        /// <summary>
        /// Takes the same left, top, width and height shape as SensorSetSignRect, with the same
        /// 16-bit range on each value.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorAddHotSpot(short nLeft, short nTop, short nWidth, short nHeight);

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorClearHotSpots();

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ControlErase();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorGetSampleRateMode();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorSetSampleRateMode(int nMode);

        /// <summary>
        /// bstrName is marshalled as a BSTR; a null C# string reaches the component as a null BSTR
        /// rather than an empty one.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetFont([MarshalAs(UnmanagedType.BStr)] string bstrName, short nSize, short nOptions);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetText(short nXPos, short nYPos, short nAlignment, [MarshalAs(UnmanagedType.BStr)] string bstrText);

        /// <summary>
        /// Extends DisplaySetText with a bounding rectangle in the same left, top, width, height
        /// form used by the sensor methods, followed by the alignment and the text.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetTextInRect(short nLeft, short nTop, short nWidth, short nHeight, short nAlignment, [MarshalAs(UnmanagedType.BStr)] string bstrText);

        /// <summary>
        /// nImageHandle is a 32-bit int, so a handle held as IntPtr has to be converted, and
        /// IntPtr.ToInt32 throws OverflowException when the value does not fit in 32 bits.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetImage(short nXPos, short nYPos, int nImageHandle);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignatureRetry();

        /// <summary>
        /// nErase is an optional VARIANT handled the same way as bEraseDisplay on DeviceOpen:
        /// omitting it sends a missing parameter, and supplying it sends the boxed value.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignatureCancel([Optional, MarshalAs(UnmanagedType.Struct)] object nErase);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetImageFromFile(short nXPos, short nYPos, [MarshalAs(UnmanagedType.BStr)] string bstrPath);

        /// <summary>
        /// FHidden only hides the member from type-library browsers; it is still callable as
        /// normal. bTimeStamp uses the default COM interop marshalling for bool, a VARIANT_BOOL.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int SignatureSaveAsFile([MarshalAs(UnmanagedType.BStr)] string bstrPath, short nResolution, bool bTimeStamp, short nFileType, short nPenWidth);

        /// <summary>
        /// The result is a VARIANT converted to object, so the caller must cast it to the expected
        /// type; a VT_EMPTY result arrives as null.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SignatureSaveAsStream(short nResolution, bool bTimeStamp, short nFileType, short nPenWidth);

        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorClearSignRect();

        /// <summary>
        /// Writes the text into pbstrVersion through a BSTR ref parameter, unlike
        /// ControlGetVersion, which returns its string directly.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceGetVersion([MarshalAs(UnmanagedType.BStr)] ref string pbstrVersion, int nIndex);

        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetStandbyImage(int nImageHandle);

        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetStandbyImageFromFile([MarshalAs(UnmanagedType.BStr)] string bstrPath);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceSetComPort([MarshalAs(UnmanagedType.BStr)] string bstrPortList);

        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceGetComPort(int nIndex);

        /// <summary>
        /// Returns its data as an object converted from a VARIANT, while DisplaySaveImageAsFile
        /// takes the same file type and options but writes to bstrPath and returns an int.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DisplaySaveImageAsStream(short nFileType, short nOptions);

        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySaveImageAsFile([MarshalAs(UnmanagedType.BStr)] string bstrPath, short nFileType, short nOptions);

        /// <summary>
        /// All four bounds are ref shorts written back by the component, and they come back as
        /// left, top, right and bottom edges rather than the width and height form the setters
        /// take.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignatureGetBounds(ref short pnLeft, ref short pnTop, ref short pnRight, ref short pnBottom, short nOptions);

        /// <summary>
        /// Both durations are ints passed by value and nOptions is a short; the int result is
        /// returned like every other method here.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorStartTimer(int nDurationBeforeAction, int nDurationAfterAction, short nOptions);

        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorStopTimer();

        /// <summary>
        /// OLE_COLOR packs a colour as 0x00BBGGRR, so pure red is 0x000000FF and pure blue is
        /// 0x00FF0000; System.Drawing.ColorTranslator.ToOle produces a value in this layout from a
        /// Color.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetFontColor([ComAliasName("stdole.OLE_COLOR")] uint clrFont);

        /// <summary>
        /// nErrorId is passed by value and the resulting text is written back into pbstrError as a
        /// BSTR.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ControlGetErrorString([MarshalAs(UnmanagedType.BStr)] ref string pbstrError, int nErrorId);

        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetImageFromStore(short nStoreId);

        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetTarget(int nTarget);

        /// <summary>
        /// The BSTR return value is converted straight into a managed string, so there is no
        /// separate int result from this call.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ControlGetVersion();

        /// <summary>
        /// color uses the same 0x00BBGGRR OLE_COLOR layout as DisplaySetFontColor, and nWidth is a
        /// short.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayConfigPen(short nWidth, [ComAliasName("stdole.OLE_COLOR")] uint color);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayConfigSlideShow([MarshalAs(UnmanagedType.BStr)] string bstrSlideList, int nDuration);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int SetOEMKey([MarshalAs(UnmanagedType.BStr)] string bstrOEMKey);

        /// <summary>
        /// Unlike SignatureSaveAsStream, the width and height here are 32-bit ints and a pen colour
        /// in OLE_COLOR form is added; the return is again a VARIANT surfaced as object.
        /// </summary>
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SignatureSaveAsStreamEx(short nResolution, int nWidth, int nHeight, short nFileType, short nPenWidth, [ComAliasName("stdole.OLE_COLOR")] uint penColor, int nOptions);

        /// <summary>
        /// Takes the same parameters as SignatureSaveAsStreamEx with a destination path in front,
        /// and returns an int instead of the data.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignatureSaveAsFileEx([MarshalAs(UnmanagedType.BStr)] string bstrPath, short nResolution, int nWidth, int nHeight, short nFileType, short nPenWidth, [ComAliasName("stdole.OLE_COLOR")] uint penColor, int nOptions);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignatureStop();

        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayGetStandbyId([MarshalAs(UnmanagedType.BStr)] ref string pbstrId);

        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorSetHotspotMode(short nMode, int nHotSpotId);

        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayEraseRect(short nLeft, short nTop, short nWidth, short nHeight);

        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetBacklight(short nMode);

        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetOverlayRect(short nLeft, short nTop, short nWidth, short nHeight);

        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SensorAddScrollHotSpot(short nLeft, short nTop, short nWidth, short nHeight, int nOptions);

        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplaySetScrollPos(int nXPos, int nYPos);

        /// <summary>
        /// Both positions come back through ref ints, the counterpart of DisplaySetScrollPos, which
        /// takes the same two values by value.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DisplayGetScrollPos(ref int pnXPos, ref int pnYPos);

        /// <summary>
        /// The data arrives as a VARIANT converted to object, so the caller must cast it before
        /// use.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SignatureGetSignData();

        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignatureScaleToDisplay(int nSensorValue);

        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ControlSetLogDirectory([MarshalAs(UnmanagedType.BStr)] string bstrPath);

        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceGetIPAddress([MarshalAs(UnmanagedType.BStr)] ref string pbstrAddress, int nIndex);

        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RSAGenerateSigningCert(int nKeyLen, int nValidity);

        /// <summary>
        /// vaCert is marshalled as a VARIANT, so a managed byte[] is sent as a SAFEARRAY of bytes
        /// and a string as a BSTR; the password travels separately as a BSTR.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RSASetSigningCert([MarshalAs(UnmanagedType.Struct)] object vaCert, [MarshalAs(UnmanagedType.BStr)] string bstrPassword);

        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RSASaveSigningCertAsStream(int nType);

        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RSASaveSigningCertAsFile([MarshalAs(UnmanagedType.BStr)] string bstrPath, int nType);

        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RSASetHash([MarshalAs(UnmanagedType.Struct)] object vaHash, int nAlgorithm, int nOptions);

        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RSASign(int nScheme, int nHashValue, int nOptions);

        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RSASetEncryptionCert([MarshalAs(UnmanagedType.Struct)] object vaCert);

        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RSAGetEncryptionCertId();

        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RSAGetSignData(int nOptions);

        /// <summary>
        /// Both data arguments travel as VARIANTs, and pnExtraParams is a ref int that the
        /// component can overwrite, so its value after the call may differ from the value passed
        /// in.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RSADecryptSignData([MarshalAs(UnmanagedType.Struct)] object vaEncrypted, [MarshalAs(UnmanagedType.Struct)] object vaCert, [MarshalAs(UnmanagedType.BStr)] string bstrPassword, ref int pnExtraParams);

        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RSACreateDisplayHash(int nAlgorithm, int nSource);

        /// <summary>
        /// clrBack uses the OLE_COLOR layout, and vaImageData is passed as a VARIANT in the same
        /// way as the certificate arguments.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RSACreateHashedImage([MarshalAs(UnmanagedType.Struct)] object vaImageData, [ComAliasName("stdole.OLE_COLOR")] uint clrBack, int nModelType, short nFileType);

        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int DeviceDisableFeature([MarshalAs(UnmanagedType.BStr)] string bstrFeature);

        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int DeviceSetPassword([MarshalAs(UnmanagedType.BStr)] string bstrKey, [MarshalAs(UnmanagedType.BStr)] string bstrCurrentPassword, [MarshalAs(UnmanagedType.BStr)] string bstrNewPassword);

        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RSAGenerateSigningCertPw(int nKeyLen, int nValidity, [MarshalAs(UnmanagedType.BStr)] string bstrDevicePassword);

        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RSASetSigningCertPw([MarshalAs(UnmanagedType.Struct)] object vaCert, [MarshalAs(UnmanagedType.BStr)] string bstrPassword, [MarshalAs(UnmanagedType.BStr)] string bstrDevicePassword);

        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int RSASetEncryptionCertPw([MarshalAs(UnmanagedType.Struct)] object vaCert, [MarshalAs(UnmanagedType.BStr)] string bstrDevicePassword);

        /// <summary>
        /// nCustomDataBlocks is passed separately from vaCustomData, and nothing in this class
        /// checks that the count matches what the VARIANT holds.
        /// </summary>
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SignatureGetIsoData(int nOptions, [MarshalAs(UnmanagedType.Struct)] object vaCustomData, int nCustomDataBlocks);

        /// <summary>
        /// bEnable is a bool that crosses with the default COM interop marshalling, as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SignatureSetSecureMode(bool bEnable);

        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ControlSetHotspotMode(short nMode, int nHotSpotId);

        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceGetConnectionType(int nIndex);

        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DeviceStartService(int nType);

        /// <summary>
        /// Adding a handler to any of these events makes the runtime connect a sink to the
        /// component through the source interface named on the class, after which the component can
        /// invoke the handler.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DSTPadCaptEvents_SensorHotSpotPressedEventHandler SensorHotSpotPressed;

        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DSTPadCaptEvents_DeviceDisconnectedEventHandler DeviceDisconnected;

        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DSTPadCaptEvents_SensorTimeoutOccuredEventHandler SensorTimeoutOccured;

        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DSTPadCaptEvents_DisplayScrollPosChangedEventHandler DisplayScrollPosChanged;

        /// <summary>
        /// Signature data is delivered through this event from the component rather than through a
        /// method return, so callers that rely on it must attach a handler.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern event _DSTPadCaptEvents_SignatureDataReceivedEventHandler SignatureDataReceived;
    }
}
