internal partial class Module1
{
	/// <summary>
	/// Casts the holder to std.tr1.LongBlock12 and gives the pointer and its count object to akrp.
	/// GetKyuanosSettingFromNi and GetKyuanosSettingPtr read the first 8 bytes of that same block,
	/// so the stored pointer sits at offset zero of both views.
	/// </summary>
	internal static unsafe void AssignKyuanosRef(std.tr1.ni* self, CmKyuanosSetting* _Px, std.tr1._Ref_count_base* _Rx) {akrp((std.tr1.LongBlock12*)self, _Px, _Rx);

	}
	/// <summary>
	/// Returns its argument unchanged. Taking the address of a CmKyuanosSetting pointer slot goes
	/// through this method.
	/// </summary>
	internal static unsafe CmKyuanosSetting **AddressOfKyuanos(CmKyuanosSetting **_Arg) {return _Arg;}

	/// <summary>
	/// Swaps the two 8-byte pointer values through a temporary, without any null check. If _Left
	/// holds A and _Right holds B, afterwards _Left holds B and _Right holds A. Passing the same
	/// slot twice leaves it unchanged.
	/// </summary>
	internal static unsafe void SwapKyuanosPointers(CmKyuanosSetting **_Left, CmKyuanosSetting **_Right) {var _Tmp = *(long*)_Left;
	*(long*)_Left = *(long*)_Right;
	*(long*)_Right = _Tmp;
	}
	/// <summary>
	/// Each Identity method returns its pointer argument unchanged. It only changes the static type
	/// seen by the caller.
	/// </summary>
	internal static unsafe std.tr1.LongBlock12 *IdentityNl(std.tr1.LongBlock12 *_Arg) {return _Arg;}

	internal static unsafe std.tr1.ni* IdentityNi(std.tr1.ni* _Arg) {return _Arg;}

	internal static unsafe std.tr1.ky* IdentityKy(std.tr1.ky* _Arg) {return _Arg;}

	internal static unsafe std.tr1.hf *IdentityHf(std.tr1.hf *_Arg) {return _Arg;}

	/// <summary>
	/// Reinterprets the std.tr1.hg holder as std.tr1.LongBlock39 and passes the new pointer and
	/// count object to akrd. GetPrintSettingRef and GetPrintSettingFromKz read the pointer back
	/// from the first word of that block.
	/// </summary>
	internal static unsafe void AssignPrintSettingRef(std.tr1.hg *self, CmPrintSetting *_Px, std.tr1._Ref_count_base* _Rx) {akrd((std.tr1.LongBlock39*)self, _Px, _Rx);
	}
	/// <summary>
	/// Same shape as AssignKyuanosRef. Here the std.tr1.ValueHolder is viewed as
	/// std.tr1.LongBlock41, and akru does the assignment.
	/// </summary>
	internal static unsafe void AssignPrinterInfoRef(std.tr1.ValueHolder* self, CmPrinterInfo* _Px, std.tr1._Ref_count_base* _Rx) {akru((std.tr1.LongBlock41*)self, _Px, _Rx);

	}
	internal static unsafe CmPrinterInfo **AddressOfPrinterInfo(CmPrinterInfo **_Arg) {return _Arg;}

	/// <summary>
	/// Pointer swap with the same steps as SwapKyuanosPointers, for CmPrinterInfo slots.
	/// </summary>
	internal static unsafe void SwapPrinterInfoPointers(CmPrinterInfo **_Left, CmPrinterInfo **_Right) {var _Tmp = *(long*)_Left;
	*(long*)_Left = *(long*)_Right;
	*(long*)_Right = _Tmp;
	}
	internal static unsafe std.tr1.LongBlock41 *IdentityNp(std.tr1.LongBlock41 *_Arg) {return _Arg;}

	internal static unsafe std.tr1.ValueHolder* IdentityNn(std.tr1.ValueHolder* _Arg) {return _Arg;}

	internal static unsafe CmPrintSetting **AddressOfPrintSetting(CmPrintSetting **_Arg) {return _Arg;}

	/// <summary>
	/// Pointer swap with the same steps as SwapKyuanosPointers, for CmPrintSetting slots.
	/// </summary>
	internal static unsafe void SwapPrintSettingPointers(CmPrintSetting **_Left, CmPrintSetting **_Right) {var _Tmp = *(long*)_Left;
	*(long*)_Left = *(long*)_Right;
	*(long*)_Right = _Tmp;
	}
	internal static unsafe std.tr1.LongBlock39 *IdentityKz(std.tr1.LongBlock39 *_Arg) {return _Arg;}

	internal static unsafe std.tr1.hg *IdentityHg(std.tr1.hg *_Arg) {return _Arg;}

	/// <summary>
	/// Reads the first 8 bytes of the holder and casts them to the target type. Every Get...Ptr and
	/// Get...Ref accessor in this file works this way. A holder whose first word is zero yields
	/// null, and nothing is dereferenced beyond reading that word.
	/// </summary>
	internal static unsafe CmColorSetting *GetColorSettingPtr(std.tr1.hf *self) {return (CmColorSetting*)*(long*)self;
	}
	/// <summary>
	/// GetColorManagementPtr and GetColorManagementSettingRef read the same word through
	/// std.tr1.nb. GetColorManagementPtrFromNd reads it through std.tr1.nd. The three therefore
	/// always agree for one block.
	/// </summary>
	internal static unsafe CmColorManagementSetting *GetColorManagementPtr(std.tr1.nb *self) {return (CmColorManagementSetting*)*(long*)self;
	}
	internal static unsafe CmColorManagementSetting *GetColorManagementPtrFromNd(std.tr1.nd *self) {return (CmColorManagementSetting*)*(long*)self;
	}
	internal static unsafe CmColorManagementSetting *GetColorManagementSettingRef(std.tr1.nb *self) {return (CmColorManagementSetting*)*(long*)self;
	}
	/// <summary>
	/// Casts std.tr1.nb to std.tr1.nd before calling apyp. The cast is only sound because both
	/// views keep the stored pointer in the first word, as the getters above assume.
	/// </summary>
	internal static unsafe void ResetColorManagement(std.tr1.nb *self) {apyp((std.tr1.nd *)self);
	}
	internal static unsafe CmCorrectionSetting *GetCorrectionSettingPtr(std.tr1.ne *self) {return (CmCorrectionSetting*)*(long*)self;
	}
	internal static unsafe CmCorrectionSetting *GetCorrectionSettingFromNh(std.tr1.nh *self) {return (CmCorrectionSetting*)*(long*)self;
	}
	internal static unsafe CmCorrectionSetting *GetCorrectionSettingRef(std.tr1.ne *self) {return (CmCorrectionSetting*)*(long*)self;
	}
	/// <summary>
	/// Views std.tr1.ne as std.tr1.nh and hands it to apzf. This is the same pattern
	/// ResetColorManagement uses with apyp.
	/// </summary>
	internal static unsafe void ResetCorrectionSetting(std.tr1.ne *self) {apzf((std.tr1.nh *)self);
	}
	internal static unsafe CmKyuanosSetting *GetKyuanosSettingPtr(std.tr1.LongBlock12 *self) {return (CmKyuanosSetting*)*(long*)self;
	}
	internal static unsafe CmKyuanosSetting *GetKyuanosSettingFromNi(std.tr1.ni* self) {return (CmKyuanosSetting*)*(long*)self;
	}
	/// <summary>
	/// Views std.tr1.ni as std.tr1.LongBlock12 and hands it to apzl. This is the same block that
	/// AssignKyuanosRef writes through akrp.
	/// </summary>
	internal static unsafe void ResetKyuanosSetting(std.tr1.ni* self) {apzl((std.tr1.LongBlock12 *)self);
	}
	internal static unsafe CmColorSetting *GetColorSettingFromKy(std.tr1.ky *self) {return (CmColorSetting*)*(long*)self;
	}
	internal static unsafe CmColorSetting *GetColorSettingFromHf(std.tr1.hf *self) {return (CmColorSetting*)*(long*)self;
	}
	internal static unsafe CmPrintSetting *GetPrintSettingPtr(std.tr1.hg *self) {return (CmPrintSetting*)*(long*)self;
	}
	internal static unsafe CmPrinterInfo *GetPrinterInfoPtr(std.tr1.ValueHolder *self) {return (CmPrinterInfo*)*(long*)self;
	}
	internal static unsafe CmPrinterInfo *GetPrinterInfoFromNp(std.tr1.LongBlock41 *self) {return (CmPrinterInfo*)*(long*)self;
	}
	internal static unsafe CmPrinterInfo *GetPrinterInfoRef(std.tr1.ValueHolder *self) {return (CmPrinterInfo*)*(long*)self;
	}
	/// <summary>
	/// Views std.tr1.ValueHolder as std.tr1.LongBlock41 and hands it to apzx. This mirrors how
	/// AssignPrinterInfoRef reaches akru.
	/// </summary>
	internal static unsafe void ResetPrinterInfo(std.tr1.ValueHolder *self) {apzx((std.tr1.LongBlock41 *)self);
	}
	internal static unsafe CmPrintSetting *GetPrintSettingFromKz(std.tr1.LongBlock39 *self) {return (CmPrintSetting*)*(long*)self;
	}
	internal static unsafe CmPrintSetting *GetPrintSettingRef(std.tr1.hg *self) {return (CmPrintSetting*)*(long*)self;
	}
	/// <summary>
	/// Casts both managers to ARUIMainWindowManager and copies through amqa.
	/// AssignPatchModeWindowManager uses the same amqa call, so both window modes share one
	/// assignment routine. Returns self so assignments can be chained.
	/// </summary>
	internal static unsafe ARUINormalModeWindowManager *AssignNormalModeWindowManager(ARUINormalModeWindowManager *self, ARUINormalModeWindowManager *other) {amqa((ARUIMainWindowManager*)self, (ARUIMainWindowManager*)other);
	return self;
	}
	/// <summary>
	/// Assigns through amqq on the ARMainWindowPageDataManager view of both objects. The patch-mode
	/// page data manager follows the same path, and self is returned.
	/// </summary>
	internal static unsafe ARNormalModeWindowPageDataManager *AssignNormalModePageDataManager(ARNormalModeWindowPageDataManager *self, ARNormalModeWindowPageDataManager *other) {amqq((ARMainWindowPageDataManager*)self, (ARMainWindowPageDataManager*)other);
	return self;
	}
	/// <summary>
	/// Keeps the original address and runs auxo on the object. The memory is freed with delete only
	/// when bit 0 of flags is set. With flags 1 the object is cleaned up and freed; with flags 0 it
	/// is only cleaned up. Either way the original address is returned.
	/// </summary>
	internal static unsafe void *DisposeNormalModePageDataManager(ARNormalModeWindowPageDataManager *self, uint flags) {var _Tmp = (void *)self;
	auxo(self);
	// Only the lowest bit of flags is tested. Flags 3 frees the object like flags 1, and flags 2
	// does not free it.
	if ((flags & 1u) != 0u)
	  delete(_Tmp);
	return _Tmp;
	}
	internal static unsafe CmHeaderTextSettings *GetHeaderTextSettingsPtr(std.tr1.SharedGu *self) {return (CmHeaderTextSettings*)*(long*)self;
	}
	internal static unsafe CmHeaderTextSettings *GetHeaderTextSettingsRef(std.tr1.SharedGu *self) {return (CmHeaderTextSettings*)*(long*)self;
	}
	internal static unsafe CmFooterTextSettings *GetFooterTextSettingsPtr(std.tr1.SharedGv *self) {return (CmFooterTextSettings*)*(long*)self;
	}
	internal static unsafe CmFooterTextSettings *GetFooterTextSettingsRef(std.tr1.SharedGv *self) {return (CmFooterTextSettings*)*(long*)self;
	}
	internal static unsafe CmPageTextSettings *GetPageTextSettingsPtr(std.tr1.SharedGw *self) {return (CmPageTextSettings*)*(long*)self;
	}
	internal static unsafe CmPageTextSettings *GetPageTextSettingsRef(std.tr1.SharedGw *self) {return (CmPageTextSettings*)*(long*)self;
	}
	internal static unsafe CmCopyrightTextSettings *GetCopyrightTextSettingsPtr(std.tr1.SharedGx *self) {return (CmCopyrightTextSettings*)*(long*)self;
	}
	internal static unsafe CmCopyrightTextSettings *GetCopyrightTextSettingsRef(std.tr1.SharedGx *self) {return (CmCopyrightTextSettings*)*(long*)self;
	}
	/// <summary>
	/// Casts std.tr1.SharedGy to std.tr1.OpaqueBlock16Item37 and calls aqei. GetHolderGy and
	/// GetJdHolderTarget read the same first word from these two views.
	/// </summary>
	internal static unsafe void ResetHolderGy(std.tr1.SharedGy *self) {aqei((std.tr1.OpaqueBlock16Item37 *)self);
	}
	internal static unsafe std.ContainerBase *GetHolderGy(std.tr1.SharedGy *self) {return (std.ContainerBase*)*(long*)self;
	}
	/// <summary>
	/// Casts std.tr1.SharedTextValueHm to std.tr1.OpaqueBlock16Item05 and calls aqel. GetHolderHm
	/// and GetJfHolderTarget then return the same pointer for one block.
	/// </summary>
	internal static unsafe void ResetHolderHm(std.tr1.SharedTextValueHm *self) {aqel((std.tr1.OpaqueBlock16Item05 *)self);
	}
	internal static unsafe std.hn *GetHolderHm(std.tr1.SharedTextValueHm *self) {return (std.hn*)*(long*)self;
	}
	internal static unsafe CmPhotoInformationTextSettings *GetPhotoInformationTextSettingsPtr(std.tr1.SharedGz *self) {return (CmPhotoInformationTextSettings*)*(long*)self;
	}
	internal static unsafe CmPhotoInformationTextSettings *GetPhotoInformationTextSettingsRef(std.tr1.SharedGz *self) {return (CmPhotoInformationTextSettings*)*(long*)self;
	}
	internal static unsafe CmUserApplicationSettingData *GetUserApplicationSettingDataPtr(std.tr1.hq *self) {return (CmUserApplicationSettingData*)*(long*)self;
	}

	/// <summary>
	/// Casts std.tr1.NativeBlock37 to std.tr1.LongBlock54 and calls aqep. That is the layout
	/// AssignWindowSettingForMainRef and ClearWindowSettingForMainRef pass to aqhx.
	/// </summary>
	internal static unsafe void ResetWindowSettingHolder(std.tr1.NativeBlock37 *self) {aqep((std.tr1.LongBlock54 *)self);
	}
	internal static unsafe CmWindowSettingForMain *GetWindowSettingForMainPtr(std.tr1.NativeBlock37 *self) {return (CmWindowSettingForMain*)*(long*)self;
	}
	internal static unsafe CmWindowSettingForMain *GetWindowSettingForMainRef(std.tr1.NativeBlock37 *self) {return (CmWindowSettingForMain*)*(long*)self;
	}
	/// <summary>
	/// Casts std.tr1.ank to std.tr1.LongBlock65 and calls aqes. GetAnkHolderTarget and
	/// GetAnlHolderTarget read the stored pointer from each view.
	/// </summary>
	internal static unsafe void ResetAnkHolder(std.tr1.ank *self) {aqes((std.tr1.LongBlock65 *)self);
	}
	internal static unsafe std.apa *GetAnkHolderTarget(std.tr1.ank *self) {return (std.apa*)*(long*)self;
	}
	internal static unsafe std.ContainerBase *GetJdHolderTarget(std.tr1.OpaqueBlock16Item37 *self) {return (std.ContainerBase*)*(long*)self;
	}
	internal static unsafe std.hn *GetJfHolderTarget(std.tr1.OpaqueBlock16Item05 *self) {return (std.hn*)*(long*)self;
	}
	internal static unsafe CmWindowSettingForMain *GetKhWindowSettingPtr(std.tr1.LongBlock54* self) {return (CmWindowSettingForMain*)*(long*)self;
	}
	internal static unsafe std.apa *GetAnlHolderTarget(std.tr1.LongBlock65 *self) {return (std.apa*)*(long*)self;
	}
	internal static unsafe std.tr1.hs *IdentityHs(std.tr1.hs *_Arg) {return _Arg;}

	internal static unsafe std.tr1.NativeBlock37 *IdentityIh(std.tr1.NativeBlock37 *_Arg) {return _Arg;}

	internal static unsafe std.tr1.NativeBlock37 *IdentityIhRef(std.tr1.NativeBlock37 *_Arg) {return _Arg;}

	internal static unsafe std.tr1.LongBlock54 *IdentityKh(std.tr1.LongBlock54 *_Arg) {return _Arg;}

	/// <summary>
	/// Swaps two 8-byte pointer slots through a long temporary, as the other Swap methods do.
	/// </summary>
	internal static unsafe void SwapWindowSettingForMainPointers(CmWindowSettingForMain **_Left, CmWindowSettingForMain **_Right) {var _Tmp = *(long*)_Left;
	*(long*)_Left = *(long*)_Right;
	*(long*)_Right = _Tmp;
	}
	internal static unsafe std.tr1.abl *IdentityAbl(std.tr1.abl *_Arg) {return _Arg;}

	internal static unsafe CmWindowSettingForMain **AddressOfWindowSettingForMain(CmWindowSettingForMain **_Arg) {return _Arg;}

	/// <summary>
	/// Writes the pointer and count object into the LongBlock54 view through aqhx.
	/// ClearWindowSettingForMainRef goes through the same aqhx call.
	/// </summary>
	internal static unsafe void AssignWindowSettingForMainRef(std.tr1.NativeBlock37* self, CmWindowSettingForMain* _Px, std.tr1._Ref_count_base* _Rx) {aqhx((std.tr1.LongBlock54 *)self, _Px, _Rx);
	}
	/// <summary>
	/// Views std.tr1.abl as std.tr1.ady and passes the UI state pointer and count object to apmp.
	/// </summary>
	internal static unsafe void AssignMainWindowUIStateRef(std.tr1.abl *self, ARUIMainWindowUIState *_Px, std.tr1._Ref_count_base* _Rx) {apmp((std.tr1.ady *)self, _Px, _Rx);
	}
	internal static unsafe std.tr1.abl *IdentityAblRef(std.tr1.abl *_Arg) {return _Arg;}

	/// <summary>
	/// Clears the holder by calling aqhx with a null pointer and a null count object. This is the
	/// same routine AssignWindowSettingForMainRef uses, so clearing behaves as assigning an empty
	/// pair.
	/// </summary>
	internal static unsafe void ClearWindowSettingForMainRef(std.tr1.LongBlock54 *self) {aqhx(self, null, null);
	}
	internal static unsafe std.aoc *IdentityAoc(std.aoc *self) {return self;
	}
	internal static unsafe std.aoc *AssignAoc(std.aoc *self, std.aoc *other) {return self;
	}
	internal static unsafe std.aod *IdentityAod(std.aod *self) {return self;}

	internal static unsafe std.aod *AssignAod(std.aod *self, std.aod *other) {return self;
	}
	internal static unsafe std.aoe *IdentityAoe(std.aoe *self) {return self;}

	internal static unsafe std.aoe *AssignAoe(std.aoe *self, std.aoe *other) {return self;
	}
	internal static unsafe std.aof *IdentityAof(std.aof *self) {return self;}

	internal static unsafe std.aof *AssignAof(std.aof *self, std.aof *other) {return self;
	}
	internal static unsafe std.aoc *BindAocToAhz(std.aoc *self, std.ahz *source) {return self;
	}
	internal static unsafe std.aod *BindAodToAib(std.aod *self, std.aib *source) {return self;
	}
	internal static unsafe std.aoe *BindAoeToAid(std.aoe *self, std.aid *source) {return self;
	}
	internal static unsafe std.aof *BindAofToAif(std.aof *self, std.aif *source) {return self;
	}
	/// <summary>
	/// Returns the manager slot _Val unchanged and does not read the callback-type argument, the
	/// bool argument or the NilArg arguments. The other Forward...Manager methods behave the same
	/// way.
	/// </summary>
	internal static unsafe ARUINormalModeWindowManager **ForwardNormalModeManagerCallback(ARUINormalModeWindowManager **_Val, tabEVRAVIKCallBackType *_Bx0, bool *_Bx1, std.tr1.NilArg *_Bx2, std.tr1.NilArg *_Bx3, std.tr1.NilArg *_Bx4, std.tr1.NilArg *_Bx5, std.tr1.NilArg *_Bx6, std.tr1.NilArg *_Bx7, std.tr1.NilArg *_Bx8, std.tr1.NilArg *_Bx9) {return _Val;
	}
	internal static unsafe ARUINormalModeWindowManager **ForwardNormalModeManagerSimpleDlg(ARUINormalModeWindowManager **_Val, tagEVRAVIKSimpleDlgType *_Bx0, std.tr1.of *_Bx1, std.tr1.of *_Bx2, std.tr1.NilArg *_Bx3, std.tr1.NilArg *_Bx4, std.tr1.NilArg *_Bx5, std.tr1.NilArg *_Bx6, std.tr1.NilArg *_Bx7, std.tr1.NilArg *_Bx8, std.tr1.NilArg *_Bx9) {return _Val;
	}
	/// <summary>
	/// Copies the first field of self as a d.za value, then calls aqkz with the manager slot passed
	/// twice, once as void*. The result is identical to RunNormalModeSimpleDlg(*self, ...), which
	/// makes the same aqkz call with that value supplied directly.
	/// </summary>
	internal static unsafe tagEVRAVIKSimpleDlgReturnCode InvokeNormalModeSimpleDlg(std.tr1.ahw *self, ARUINormalModeWindowManager **_Ax0, tagEVRAVIKSimpleDlgType *_Ax1, std.tr1.of *_Ax2, std.tr1.of *_Ax3) {var _Tmp = *(d.za *)self;
	return aqkz((void*)_Ax0, _Tmp, _Ax0, _Ax1, _Ax2, _Ax3);
	}
	internal static unsafe ARUINormalModeWindowManager **ForwardNormalModeManagerAq(ARUINormalModeWindowManager **_Val, std.tr1.SharedAq *_Bx0, std.tr1.NilArg *_Bx1, std.tr1.NilArg *_Bx2, std.tr1.NilArg *_Bx3, std.tr1.NilArg *_Bx4, std.tr1.NilArg *_Bx5, std.tr1.NilArg *_Bx6, std.tr1.NilArg *_Bx7, std.tr1.NilArg *_Bx8, std.tr1.NilArg *_Bx9) {return _Val;
	}
	/// <summary>
	/// Reads the d.zb value from the start of self and calls aqlb with it. It performs the same
	/// call as RunNormalModeAq given that value. Nothing is returned.
	/// </summary>
	internal static unsafe void InvokeNormalModeAq(std.tr1.ahl *self, ARUINormalModeWindowManager **_Ax0, std.tr1.SharedAq *_Ax1) {var _Tmp = *(d.zb *)self;
	aqlb((void*)_Ax0, _Tmp, _Ax0, _Ax1);
	}
	internal static unsafe ARUINormalModeWindowManager **ForwardNormalModeManagerHc(ARUINormalModeWindowManager **_Val, std.tr1.hc *_Bx0, std.tr1.NilArg *_Bx1, std.tr1.NilArg *_Bx2, std.tr1.NilArg *_Bx3, std.tr1.NilArg *_Bx4, std.tr1.NilArg *_Bx5, std.tr1.NilArg *_Bx6, std.tr1.NilArg *_Bx7, std.tr1.NilArg *_Bx8, std.tr1.NilArg *_Bx9) {return _Val;
	}
	/// <summary>
	/// Reads the d.zc value from self and calls aqlc. The call matches RunNormalModeHc with that
	/// value.
	/// </summary>
	internal static unsafe void InvokeNormalModeHc(std.tr1.ahm *self, ARUINormalModeWindowManager **_Ax0, std.tr1.hc *_Ax1) {var _Tmp = *(d.zc *)self;
	aqlc((void*)_Ax0, _Tmp, _Ax0, _Ax1);
	}
	/// <summary>
	/// Takes the d.za value directly instead of reading it from a holder. It calls aqkz with the
	/// manager slot as both the void* first argument and the typed argument, and returns aqkz's
	/// dialog return code unchanged.
	/// </summary>
	internal static unsafe tagEVRAVIKSimpleDlgReturnCode RunNormalModeSimpleDlg(d.za _Pm, ARUINormalModeWindowManager **_Fx0, tagEVRAVIKSimpleDlgType *_Fx1, std.tr1.of *_Fx2, std.tr1.of *_Fx3) {return aqkz((void*)_Fx0, _Pm, _Fx0, _Fx1, _Fx2, _Fx3);
	}
	internal static unsafe void RunNormalModeAq(d.zb _Pm, ARUINormalModeWindowManager **_Fx0, std.tr1.SharedAq *_Fx1) {aqlb((void*)_Fx0, _Pm, _Fx0, _Fx1);
	}
	internal static unsafe void RunNormalModeHc(d.zc _Pm, ARUINormalModeWindowManager **_Fx0, std.tr1.hc *_Fx1) {aqlc((void*)_Fx0, _Pm, _Fx0, _Fx1);
	}
	internal static unsafe ARUINormalModeWindowManager **IdentityNormalModeManagerRef(ARUINormalModeWindowManager **_Val) {return _Val;
	}
	internal static unsafe ARUINormalModeWindowManager **IdentityNormalModeManagerPtr(ARUINormalModeWindowManager **_Val) {return _Val;
	}
	internal static unsafe ARUINormalModeWindowManager **IdentityNormalModeManagerSlot(ARUINormalModeWindowManager **_Val) {return _Val;
	}
	internal static unsafe std.tr1.nb *IdentityNb(std.tr1.nb *_Arg) {return _Arg;}

	internal static unsafe std.tr1.ni *ForwardNi(std.tr1.ni *_Arg) {return _Arg;}

	/// <summary>
	/// Reads the first word of the std.tr1.ni holder, like GetKyuanosSettingFromNi.
	/// </summary>
	internal static unsafe CmKyuanosSetting *GetKyuanosSettingValue(std.tr1.ni *self) {return (CmKyuanosSetting*)*(long*)self;
	}
	// ARUIPatchModeWindowManager
	internal static unsafe ARUIPatchModeWindowManager *AssignPatchModeWindowManager(ARUIPatchModeWindowManager *self, ARUIPatchModeWindowManager *other) {amqa((ARUIMainWindowManager*)self, (ARUIMainWindowManager*)other);
	// Returns self after amqa has copied through the shared ARUIMainWindowManager base, as in the
	// normal-mode variant.
	return self;
	}
	internal static unsafe ARPatchModeWindowPageDataManager *AssignPatchModePageDataManager(ARPatchModeWindowPageDataManager *self, ARPatchModeWindowPageDataManager* other) {amqq((ARMainWindowPageDataManager*)self, (ARMainWindowPageDataManager*)other);
	return self;
	}
	/// <summary>
	/// Works like DisposeNormalModePageDataManager but runs avet instead of auxo. Bit 0 of flags
	/// again decides whether delete frees the memory, and the original address is returned.
	/// </summary>
	internal static unsafe void *DisposePatchModePageDataManager(ARPatchModeWindowPageDataManager *self, uint flags) {var _Tmp = (void *)self;
	avet(self);
	if ((flags & 1u) != 0u)
	  delete(_Tmp);
	return _Tmp;
	}

	internal static unsafe void ResetAakHolder(std.tr1.NodeRef *self) {aqmv((std.tr1.LongBlock48 *)self);
	}
	internal static unsafe std.aqj *IdentityAqj(std.aqj *self) {return self;
	}
	internal static unsafe std.aqj *AssignAqj(std.aqj *self, std.aqj *other) {return self;
	}
	internal static unsafe std.aqk *IdentityAqk(std.aqk *self) {return self;}

	internal static unsafe std.aqk *AssignAqk(std.aqk *self, std.aqk *other) {return self;
	}
	internal static unsafe std.aql *IdentityAql(std.aql *self) {return self;}

	internal static unsafe std.aql *AssignAql(std.aql *self, std.aql *other) {return self;
	}
	internal static unsafe std.aqm *IdentityAqm(std.aqm *self) {return self;}

	internal static unsafe std.aqm *AssignAqm(std.aqm *self, std.aqm *other) {return self;
	}
	internal static unsafe std.aqj *BindAqjToAhz(std.aqj *self, std.ahz *source) {return self;
	}
	internal static unsafe std.aqk *BindAqkToAib(std.aqk *self, std.aib *source) {return self;
	}
	internal static unsafe std.aql *BindAqlToAid(std.aql *self, std.aid *source) {return self;
	}
	internal static unsafe std.aqm *BindAqmToAif(std.aqm *self, std.aif *source) {return self;
	}
	internal static unsafe ARUIPatchModeWindowManager **ForwardPatchModeManagerCallback(ARUIPatchModeWindowManager **_Val, tabEVRAVIKCallBackType *_Bx0, bool *_Bx1, std.tr1.NilArg *_Bx2, std.tr1.NilArg *_Bx3, std.tr1.NilArg *_Bx4, std.tr1.NilArg *_Bx5, std.tr1.NilArg *_Bx6, std.tr1.NilArg *_Bx7, std.tr1.NilArg *_Bx8, std.tr1.NilArg *_Bx9) {return _Val;
	}
	internal static unsafe ARUIPatchModeWindowManager **ForwardPatchModeManagerSimpleDlg(ARUIPatchModeWindowManager **_Val, tagEVRAVIKSimpleDlgType *_Bx0, std.tr1.of *_Bx1, std.tr1.of *_Bx2, std.tr1.NilArg *_Bx3, std.tr1.NilArg *_Bx4, std.tr1.NilArg *_Bx5, std.tr1.NilArg *_Bx6, std.tr1.NilArg *_Bx7, std.tr1.NilArg *_Bx8, std.tr1.NilArg *_Bx9) {return _Val;
	}
	/// <summary>
	/// Patch-mode counterpart of InvokeNormalModeSimpleDlg. It reads the d.za value from self and
	/// calls aqrg instead of aqkz, with the manager slot passed twice.
	/// </summary>
	internal static unsafe tagEVRAVIKSimpleDlgReturnCode InvokePatchModeSimpleDlg(std.tr1.ahw *self, ARUIPatchModeWindowManager **_Ax0, tagEVRAVIKSimpleDlgType *_Ax1, std.tr1.of *_Ax2, std.tr1.of *_Ax3) {var _Tmp = *(d.za *)self;
	return aqrg((void*)_Ax0, _Tmp, _Ax0, _Ax1, _Ax2, _Ax3);
	}
	internal static unsafe ARUIPatchModeWindowManager **ForwardPatchModeManagerAq(ARUIPatchModeWindowManager **_Val, std.tr1.SharedAq *_Bx0, std.tr1.NilArg *_Bx1, std.tr1.NilArg *_Bx2, std.tr1.NilArg *_Bx3, std.tr1.NilArg *_Bx4, std.tr1.NilArg *_Bx5, std.tr1.NilArg *_Bx6, std.tr1.NilArg *_Bx7, std.tr1.NilArg *_Bx8, std.tr1.NilArg *_Bx9) {return _Val;
	}
	/// <summary>
	/// Reads the d.zb value from self and calls aqri. RunPatchModeAq makes the same call with the
	/// value passed in directly.
	/// </summary>
	internal static unsafe void InvokePatchModeAq(std.tr1.ahl *self, ARUIPatchModeWindowManager **_Ax0, std.tr1.SharedAq *_Ax1) {var _Tmp = *(d.zb *)self;
	aqri((void*)_Ax0, _Tmp, _Ax0, _Ax1);
	}
	internal static unsafe ARUIPatchModeWindowManager **ForwardPatchModeManagerHc(ARUIPatchModeWindowManager **_Val, std.tr1.hc *_Bx0, std.tr1.NilArg *_Bx1, std.tr1.NilArg *_Bx2, std.tr1.NilArg *_Bx3, std.tr1.NilArg *_Bx4, std.tr1.NilArg *_Bx5, std.tr1.NilArg *_Bx6, std.tr1.NilArg *_Bx7, std.tr1.NilArg *_Bx8, std.tr1.NilArg *_Bx9) {return _Val;
	}
	/// <summary>
	/// Reads the d.zc value from self and calls aqrj, matching RunPatchModeHc.
	/// </summary>
	internal static unsafe void InvokePatchModeHc(std.tr1.ahm *self, ARUIPatchModeWindowManager **_Ax0, std.tr1.hc *_Ax1) {var _Tmp = *(d.zc *)self;
	aqrj((void*)_Ax0, _Tmp, _Ax0, _Ax1);
	}
	internal static unsafe tagEVRAVIKSimpleDlgReturnCode RunPatchModeSimpleDlg(d.za _Pm, ARUIPatchModeWindowManager **_Fx0, tagEVRAVIKSimpleDlgType *_Fx1, std.tr1.of *_Fx2, std.tr1.of *_Fx3) {return aqrg((void*)_Fx0, _Pm, _Fx0, _Fx1, _Fx2, _Fx3);
	}
	internal static unsafe void RunPatchModeAq(d.zb _Pm, ARUIPatchModeWindowManager **_Fx0, std.tr1.SharedAq *_Fx1) {aqri((void*)_Fx0, _Pm, _Fx0, _Fx1);
	}
	internal static unsafe void RunPatchModeHc(d.zc _Pm, ARUIPatchModeWindowManager **_Fx0, std.tr1.hc *_Fx1) {aqrj((void*)_Fx0, _Pm, _Fx0, _Fx1);
	}
	internal static unsafe ARUIPatchModeWindowManager **IdentityPatchModeManagerRef(ARUIPatchModeWindowManager **_Val) {return _Val;
	}
	internal static unsafe ARUIPatchModeWindowManager **IdentityPatchModeManagerPtr(ARUIPatchModeWindowManager **_Val) {return _Val;
	}
	internal static unsafe ARUIPatchModeWindowManager **IdentityPatchModeManagerSlot(ARUIPatchModeWindowManager **_Val) {return _Val;
	}
	internal static unsafe IARUIPrintOptionWindowManager *AssignPrintOptionWindowManager(IARUIPrintOptionWindowManager *self, IARUIPrintOptionWindowManager *other) {return self;
	}
	/// <summary>
	/// Runs aqtv on the arl object. Memory is freed only when flags has bit 0 set, and the original
	/// address is returned in both cases.
	/// </summary>
	internal static unsafe void *DisposePrintOptionHolder(arl *self, uint flags) {var _Tmp = (void *)self;
	aqtv(self);
	if ((flags & 1u) != 0u)
	  delete(_Tmp);
	return _Tmp;
	}

	/// <summary>
	/// Casts std.arm to std.aro and calls aqur. AssignArm and CopyArm use the same std.aro view.
	/// </summary>
	internal static unsafe void ResetArmHolder(std.arm *self) {aqur((std.aro *)self);
	}
	/// <summary>
	/// Returns MainToPrintOption for any self and never reads the object.
	/// </summary>
	internal static unsafe tagEVRAVIK_POSTDATATYPE GetPostDataType(ARMainToPrintOptionPostData *self) {return tagEVRAVIK_POSTDATATYPE.MainToPrintOption;
	}
	internal static unsafe ARMainToPrintOptionPostData *BindMainToPrintOptionPostData(ARMainToPrintOptionPostData *self, ARMainToPrintOptionPostData *other) {return self;
	}
	// ARUIPrintOptionWindowManager
	internal static unsafe void HandlePrintOptionWindowChange(ARUIPrintOptionWindowManager *self, tagEVRAVIKWindowType inCurActiveWindowType) {}

	internal static unsafe void ResetPrintOptionWindow(ARUIPrintOptionWindowManager *self) {}

	internal static unsafe void ClosePrintOptionWindow(ARUIPrintOptionWindowManager *self) {}

	internal static unsafe CmPrintOptionData *GetPrintOptionDataPtr(std.tr1.hd *self) {return (CmPrintOptionData*)*(long*)self;
	}
	internal static unsafe CmPrintOptionData *GetPrintOptionDataRef(std.tr1.hd* self) {return (CmPrintOptionData*)*(long*)self;
	}
	internal static unsafe CmPrintOptionData *GetPrintOptionDataSlot(std.tr1.hd *self) {return (CmPrintOptionData*)*(long*)self;
	}
	internal static unsafe void ReleasePrintOptionHolder(arl *self) {}

	/// <summary>
	/// AssignArm calls aquw on the std.aro views of both objects, while CopyArm calls aqux. Both
	/// return self for chaining.
	/// </summary>
	internal static unsafe std.arm *AssignArm(std.arm *self, std.arm *_Right) {aquw((std.aro *)self, (std.aro *)_Right);
	return self;
	}

	internal static unsafe std.arm *CopyArm(std.arm *self, std.arm *_Right) {aqux((std.aro *)self, (std.aro *)_Right);
	return self;
	}
	/// <summary>
	/// Casts std.arp to std.arq and calls aqut.
	/// </summary>
	internal static unsafe void ResetArpHolder(std.arp* self) {aqut((std.arq*)self);
	}
	internal static unsafe CmPrintOptionData *GetPrintOptionDataFromJm(std.tr1.LongBlock38 *self) {return (CmPrintOptionData*)*(long*)self;
	}
	/// <summary>
	/// Copies through aqwj on the std.tr1.art view of both objects and returns self.
	/// </summary>
	internal static unsafe std.tr1.arn *AssignArn(std.tr1.arn *self, std.tr1.arn *_Right) {aqwj((std.tr1.art *)self, (std.tr1.art *)_Right);
	return self;
	}
	/// <summary>
	/// Reads the stored node pointer and returns the address 24 bytes past it. For a stored value
	/// of 0x1000 the result is 0x1018. The arr, arv and arj accessors named Sentinel or HeadSlot
	/// all compute this same offset. After the stored word has been zeroed, the result is 24 cast
	/// to a pointer, not null.
	/// </summary>
	internal static unsafe std.aru *GetArrSentinel(std.arr *self) {return (std.aru*)(*(long*)self + 24L);
	}
	/// <summary>
	/// ResetArr and ResetArj both reuse aqwq through the std.arv view. This only works because arr,
	/// arj and arv all keep a single node pointer in their first word.
	/// </summary>
	internal static unsafe std.arr *ResetArr(std.arr *self) {aqwq((std.arv *)self);
	return self;
	}
	/// <summary>
	/// Writes zero into the stored node pointer without freeing anything, then returns self.
	/// </summary>
	internal static unsafe std.arj *ClearArjPointer(std.arj *self) {*(long*)self = 0L;
	return self;
	}
	internal static unsafe std.arj *ResetArj(std.arj *self) {aqwq((std.arv *)self);
	return self;
	}
	/// <summary>
	/// Compares the two stored node pointers as 8-byte values. Two handles are equal exactly when
	/// they refer to the same node address, or when both are zero.
	/// </summary>
	internal static unsafe bool ArjNotEqual(std.arj *self, std.arj *_Right) {return *(long*)self != *(long*)_Right;
	}
	internal static unsafe std.aru *GetArvSentinel(std.arv *self) {return (std.aru*)(*(long*)self + 24L);
	}
	/// <summary>
	/// Returns value and ignores self.
	/// </summary>
	internal static unsafe std.ny *IdentityNy(std.aro *self, std.ny *value) {return value;
	}
	/// <summary>
	/// Looks up _Keyval in self through aqwu and stores the returned node pointer in the first word
	/// of result, then returns result. The caller provides result's storage.
	/// </summary>
	internal static unsafe std.arr *BuildArrFromAro(std.aro *self, std.arr *result, tabEVRAVIKCallBackType* _Keyval) {*(long*)result = (long)aqwu(self, _Keyval);
	return result;
	}
	/// <summary>
	/// Reinterprets the node address as a node-pointer slot. No memory is read.
	/// </summary>
	internal static unsafe std.arz._Node** CastArzNodeHandle(std.arz._Node *_Pnode) {return (std.arz._Node**)_Pnode;
	}
	internal static unsafe std.arw *IdentityArw(std.arw *self) {return self;
	}
	internal static unsafe std.arw* AssignArw(std.arw *self, std.arw *other) {return self;
	}
	/// <summary>
	/// Frees the block at _Ptr with one delete call. self and count are not used, so a count above
	/// one still frees only the one block.
	/// </summary>
	internal static unsafe void DeallocateArzNode(std.asa *self, std.arz._Node *_Ptr, ulong count) {delete((void*)_Ptr);
	}
	/// <summary>
	/// Stores _Pnode as the handle's only word. _Plist is not kept. InitArjNode and InitArvNode do
	/// the same for their types.
	/// </summary>
	internal static unsafe std.arr *InitArrNode(std.arr *self, std.arz._Node * _Pnode, std.NativeBlock32Bytes09 *_Plist) {*(long*)self = (long)_Pnode;
	return self;
	}
	internal static unsafe std.aru *GetArrHeadSlot(std.arr *self) {return (std.aru*)(*(long*)self + 24L);
	}
	internal static unsafe std.arj *InitArjNode(std.arj *self, std.arz._Node *_Pnode, std.NativeBlock32Bytes09* _Plist) {*(long*)self = (long)_Pnode;
	return self;
	}
	internal static unsafe bool ArjEqual(std.arj *self, std.arj *_Right) {return *(long*)self == *(long*)_Right;
	}
	internal static unsafe std.arv *ClearArvPointer(std.arv *self) {*(long*)self = 0L;
	return self;
	}
	internal static unsafe std.aru *GetArvHeadSlot(std.arv *self) {return (std.aru*)(*(long*)self + 24L);
	}
	/// <summary>
	/// Returns the stored node pointer itself, without the 24-byte offset the HeadSlot accessors
	/// add.
	/// </summary>
	internal static unsafe std.arz._Node * GetArvNode(std.arv *self) {return (std.arz._Node*)*(long*)self;
	}
	internal static unsafe std.arz *ConstructArzFromNy(std.arz *self, std.ny *_Parg, std.arw *_Al) {return self;
	}
	internal static unsafe std.aru *GetArjSentinel(std.arj *self) {return (std.aru*)(*(long*)self + 24L);
	}
	internal static unsafe std.arv *InitArvNode(std.arv *self, std.arz._Node *_Pnode, std.NativeBlock32Bytes09 *_Plist) {*(long*)self = (long)_Pnode;
	return self;
	}
	internal static unsafe std.asc *ConstructAsc(std.asc *self, std.ny _Parg) {return self;
	}
	internal static unsafe std.tr1.hd *IdentityHd(std.tr1.hd *_Arg) {return _Arg;}

	internal static unsafe std.tr1.hd *IdentityHdRef(std.tr1.hd *_Arg) {return _Arg;}

	/// <summary>
	/// Evaluates aqyi on self, viewed as std.NativeBlock32Bytes09, and _Val first. It then passes
	/// that result to aqxr together with self, result and false, and returns result.
	/// </summary>
	internal static unsafe std.asd *InsertAsdFromArp(std.aro *self, std.asd *result, std.arp *_Val) {aqxr(self, result, aqyi((std.NativeBlock32Bytes09*)self, _Val), false);
	return result;
	}
	internal static unsafe std.tr1.LongBlock38 *IdentityJm(std.tr1.LongBlock38 *_Arg) {return _Arg;}

	internal static unsafe std.aru *IdentityAru(std.aru *_Val) {return _Val;
	}
	/// <summary>
	/// Passes the slot to aqyr through the std.asf view. _Alval is not used. ReleaseAruPtr,
	/// ReleaseAru and ResetAru make the same aqyr call.
	/// </summary>
	internal static unsafe void ReleaseAruAt(std.arw *_Alval, std.aru *_Pdest) {aqyr((std.asf *)_Pdest);
	}
	internal static unsafe void SwapPrintOptionDataPointers(CmPrintOptionData **_Left, CmPrintOptionData **_Right) {var _Tmp = *(long*)_Left;
	*(long*)_Left = *(long*)_Right;
	*(long*)_Right = _Tmp;
	}
	/// <summary>
	/// Reinterprets the slot as a callback-type pointer at the same address, with no offset.
	/// </summary>
	internal static unsafe tabEVRAVIKCallBackType *CastAruToCallback(std.aru *_Val) {return (tabEVRAVIKCallBackType*)_Val;
	}
	internal static unsafe std.asa *BindAsaToArw(std.asa *self, std.arw *other) {return self;
	}
	internal static unsafe void ReleaseAruPtr(std.arw *self, std.aru *_Ptr) {aqyr((std.asf *)_Ptr);
	}
	/// <summary>
	/// ClearArr and ClearArj call aqyb on the std.arv view and return self, sharing one routine as
	/// the Reset variants share aqwq.
	/// </summary>
	internal static unsafe std.arr *ClearArr(std.arr *self) {aqyb((std.arv *)self);
	return self;
	}
	/// <summary>
	/// Returns the same fixed constant for any self. GetArwMaxSize returns the identical value.
	/// </summary>
	internal static unsafe ulong GetAroMaxSize(std.aro *self) {return 461168601842738790UL;
	}
	internal static unsafe std.arj *ClearArj(std.arj *self) {aqyb((std.arv *)self);
	return self;
	}
	internal static unsafe ulong GetArwMaxSize(std.arw *self) {return 461168601842738790UL;
	}
	internal static unsafe std.tr1.arn *IdentityArn(std.tr1.arn *_Arg) {return _Arg;}

	internal static unsafe std.arp *IdentityArp(std.arp *_Arg) {return _Arg;}

	internal static unsafe CmPrintOptionData **AddressOfPrintOptionData(CmPrintOptionData **_Arg) {return _Arg;}

	internal static unsafe std.aru *ForwardAru(std.aru *_Arg) {return _Arg;}

	internal static unsafe void ReleaseAru(std.aru *_Ptr) {aqyr((std.asf*)_Ptr);
	}
	internal static unsafe std.arr *IdentityArr(std.arr *_Arg) {return _Arg;}

	/// <summary>
	/// Runs aqyr on the slot, then calls delete only if bit 0 of flags is set. The original address
	/// is returned either way. With flags 0 this does the same as ResetAru.
	/// </summary>
	internal static unsafe void *DisposeAru(std.aru *self, uint flags) {var _Tmp = (void *)self;
	aqyr((std.asf*)self);
	if ((flags & 1u) != 0u)
	  delete(_Tmp);
	return _Tmp;
	}
	internal static unsafe void ResetAru(std.aru *self) {aqyr((std.asf*)self);
	}
	/// <summary>
	/// Views std.tr1.hd as std.tr1.LongBlock38 and passes the pointer and count object to akql.
	/// GetPrintOptionDataFromJm reads back the first word of that block, as do the hd getters.
	/// </summary>
	internal static unsafe void AssignPrintOptionDataRef(std.tr1.hd *self, CmPrintOptionData *_Px, std.tr1._Ref_count_base* _Rx) {akql((std.tr1.LongBlock38 *)self, _Px, _Rx);
	}
	/// <summary>
	/// Views std.tr1.abf as std.tr1.ado and passes the post data pointer and count object to apmo.
	/// </summary>
	internal static unsafe void AssignPrintOptionToMainPostDataRef(std.tr1.abf *self, ARPrintOptionToMainPostData *_Px, std.tr1._Ref_count_base* _Rx) {apmo((std.tr1.ado *)self, _Px, _Rx);
	}
}
