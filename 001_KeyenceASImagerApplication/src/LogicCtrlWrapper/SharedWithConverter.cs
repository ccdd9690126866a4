// The converter (002) holds these struct wrappers; the build file links its files into this program, so each
// stands once. The first three names make them known here; the last two let the linked files, written against
// the converter's own wrappers, use this program's wrappers of the same structs.
global using SWIGTYPE_p_unsigned_short = Keyence.AS.IvpConverter.LogicCtrlWrapper.SWIGTYPE_p_unsigned_short;
global using tsCONNECT_TARGET = Keyence.AS.IvpConverter.LogicCtrlWrapper.tsCONNECT_TARGET;
global using tsVECTORAREAITEM = Keyence.AS.IvpConverter.LogicCtrlWrapper.tsVECTORAREAITEM;
global using tsNETWORK_ADDR = Keyence.AS.ImagerApplication.LogicCtrlWrapper.tsNETWORK_ADDR;
global using tsVECTORAREAITEMHEADER = Keyence.AS.ImagerApplication.LogicCtrlWrapper.tsVECTORAREAITEMHEADER;
