/*
 * Maps the addresses of the game's frame virtual tables to a description of each frame kind, and
 * lets callers find that description by table, by FrameType or by frame name. The hand-written
 * table is keyed by raw offsets; at type initialization each key and handler offset goes through
 * Module.ToModule, and the two other lookups are then built from the converted entries.
 * FromVirtualObject reads the table value from a live object and feeds it to the table lookup, so
 * any memory fault or unknown table ends as null rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

public static class FrameRegistry {
	/// <summary>
	/// Holds raw offsets that never go through Module.ToModule, unlike the keys of
	/// fromVirtualTable, so a table read from a live object is not directly comparable with them.
	/// The field is public and mutable, so any caller can change the set.
	/// </summary>
	public static HashSet<int> SimpleFrameVFTables = new() { 15503452, 15289864, 15291144, 15291260, 15297828, 15299828, 15297568, 15297696, 15299032, 15299296, 15299544, 15299164, 15298900, 15299428, 15297944, 15298180, 15298060, 15298420, 15298540, 15298300, 15298780, 15298660, 15299700, 15305976, 15306092, 15305348, 15308928, 15309652, 15309508, 15496788, 15290764, 15291020, 15297032, 15308804, 15290888, 15504556, 15305536, 15271884, 15504316, 15504436, 15290008, 15293536, 15297184, 15504088, 15503672, 15290472, 15278220, 15290628, 15297420, 15290208, 15290340, 15312484, 15289352, 15503136, 15503268, 15503204 };
	/// <summary>
	/// The null Handler in each literal is a placeholder: the `with` copy below replaces it, making
	/// a delegate when HandlerOffset is nonzero and keeping null when it is 0. For example,
	/// BUTTON's 8743008 is turned into a callable delegate, while CChatMode's 0 stays null.
	/// ToDictionary throws if two converted keys collide, which would leave the whole class
	/// unusable.
	/// </summary>
	private static readonly Dictionary<int, FrameTypeData> fromVirtualTable = new Dictionary<int, FrameTypeData> {
		{ 15498632, new(FrameType.CBackdropFrame, "BACKDROP", 8743536, false, null) },
		{ 15499808, new(FrameType.CButtonFrame, "BUTTON", 8743008, false, null) },
		{ 15292160, new(FrameType.CChatMode, "", 0, false, null) },
		{ 15291020, new(FrameType.CCommandButton, "", 0, true, null) },
		{ 15504896, new(FrameType.CCursorFrame, "", 0, false, null) },
		{ 15500904, new(FrameType.CEditBox, "EDITBOX", 8743920, false, null) },
		{ 15497240, new(FrameType.CFrame, "FRAME", 8742752, false, null) },
		{ 15498344, new(FrameType.CFloatingFrame, "", 0, false, null) },
		{ 15280292, new(FrameType.CGameUI, "", 0, false, null) },
		{ 15297032, new(FrameType.CHeroBarButton, "", 0, true, null) },
		{ 15499020, new(FrameType.CHighlightFrame, "HIGHLIGHT", 8740096, false, null) },
		{ 15496296, new(FrameType.CLayoutFrame, "", 0, true, null) },
		{ 15505192, new(FrameType.CMessageFrame, "MESSAGE", 8743280, false, null) },
		{ 15303472, new(FrameType.CMinimap, "", 0, false, null) },
		{ 15502348, new(FrameType.CModelFrame, "MODEL", 8740272, false, null) },
		{ 15303124, new(FrameType.CPortraitButton, "", 0, false, null) },
		{ 15496428, new(FrameType.CScreenFrame, "", 0, false, null) },
		{ 15496788, new(FrameType.CSimpleButton, "SIMPLEBUTTON", 8741552, true, null) },
		{ 15503268, new(FrameType.CSimpleFontString, "", 0, true, null) },
		{ 15503452, new(FrameType.CSimpleFrame, "SIMPLEFRAME", 8741296, true, null) },
		{ 15504316, new(FrameType.CSimpleGlueFrame, "", 0, true, null) },
		{ 15504088, new(FrameType.CSimpleMessageFrame, "SIMPLEMESSAGEFRAME", 8741936, true, null) },
		{ 15500152, new(FrameType.CSlider, "SLIDER", 8744048, false, null) },
		{ 15497620, new(FrameType.CSpriteFrame, "SPRITE", 8743408, false, null) },
		{ 15290628, new(FrameType.CStatBar, "", 0, true, null) },
		{ 15502704, new(FrameType.CTextArea, "TEXTAREA", 8740912, false, null) },
		{ 15501340, new(FrameType.CTextButtonFrame, "TEXTBUTTON", 8743664, false, null) },
		{ 15499352, new(FrameType.CTextFrame, "TEXT", 8743152, false, null) },
		{ 15290340, new(FrameType.CUberToolTipWar3, "", 0, true, null) },
		{ 15286960, new(FrameType.CWorldFrameWar3, "", 0, false, null) },
		{ 15198828, new(FrameType.CGlueButtonWar3, "GLUEBUTTON", 8743008, false, null) },
		{ 15199156, new(FrameType.CGlueTextButtonWar3, "GLUETEXTBUTTON", 8743664, false, null) },
		{ 15206260, new(FrameType.CGlueCheckBoxWar3, "GLUECHECKBOX", 8743792, false, null) },
		{ 15199484, new(FrameType.CGluePopupMenuWar3, "GLUEPOPUPMENU", 8740656, false, null) },
		{ 15199812, new(FrameType.CGlueEditBoxWar3, "GLUEEDITBOX", 8743920, false, null) },
		{ 15204416, new(FrameType.CSlashChatBox, "SLASHCHATBOX", 0, false, null) },
		{ 15215728, new(FrameType.CTimerTextFrame, "TIMERTEXT", 8743152, false, null) },
		{ 15503672, new(FrameType.CSimpleStatusBar, "SIMPLESTATUSBAR", 8741808, true, null) },
		{ 15505584, new(FrameType.CStatusBar, "STATUSBAR", 8739840, false, null) },
		{ 15289352, new(FrameType.CUpperButtonBar, "", 0, true, null) },
		{ 15309652, new(FrameType.CResourceBar, "", 0, true, null) },
		{ 15305536, new(FrameType.CSimpleConsole, "", 0, true, null) },
		{ 15305348, new(FrameType.CPeonBar, "", 0, true, null) },
		{ 15297184, new(FrameType.CHeroBar, "", 0, true, null) },
		{ 15311660, new(FrameType.CTimeOfDayIndicator, "", 0, false, null) },
		{ 15299828, new(FrameType.CInfoBar, "", 0, true, null) },
		{ 15311376, new(FrameType.CTimeCover, "", 0, false, null) },
		{ 15278220, new(FrameType.CProgressIndicator, "", 0, true, null) },
		{ 15297420, new(FrameType.CHeroLevelBar, "", 0, true, null) },
		{ 15290472, new(FrameType.CBuildTimeIndicator, "", 0, true, null) },
		{ 15299296, new(FrameType.CInfoPanelDestructableDetail, "", 0, true, null) },
		{ 15299164, new(FrameType.CInfoPanelItemDetail, "", 0, true, null) },
		{ 15298780, new(FrameType.CInfoPanelIconAlly, "", 0, true, null) },
		{ 15298660, new(FrameType.CInfoPanelIconHero, "", 0, true, null) },
		{ 15298540, new(FrameType.CInfoPanelIconGold, "", 0, true, null) },
		{ 15298420, new(FrameType.CInfoPanelIconFood, "", 0, true, null) },
		{ 15298300, new(FrameType.CInfoPanelIconRank, "", 0, true, null) },
		{ 15298180, new(FrameType.CInfoPanelIconArmor, "", 0, true, null) },
		{ 15298060, new(FrameType.CInfoPanelIconDamage, "", 0, true, null) },
		{ 15299032, new(FrameType.CInfoPanelCargoDetail, "", 0, true, null) },
		{ 15297696, new(FrameType.CInfoPanelBuildingDetail, "", 0, true, null) },
		{ 15298900, new(FrameType.CInfoPanelUnitDetail, "", 0, true, null) },
		{ 15503204, new(FrameType.CSimpleTexture, "", 0, true, null) },
		{ 15200504, new(FrameType.CListBoxWar3, "LISTBOX", 8739968, false, null) },
		{ 15500548, new(FrameType.CCheckBox, "CHECKBOX", 8743792, false, null) },
		{ 15208960, new(FrameType.CMapList, "", 0, false, null) },
		{ 15291868, new(FrameType.CLogDialog, "", 0, false, null) },
		{ 15271884, new(FrameType.CSimpleFadeTimer, "", 0, false, null) },
		{ 15502016, new(FrameType.CPopupMenu, "POPUPMENU", 8740656, false, null) },
		{ 15314764, new(FrameType.CMultiboard, "", 0, false, null) },
		{ 15312020, new(FrameType.CTimerDialog, "", 0, false, null) },
	}
		.ToDictionary(
			it => (int)Module.ToModule((uint)it.Key),
			it => it.Value with {
				Handler = it.Value.HandlerOffset == 0 ? null : Marshal.GetDelegateForFunctionPointer<FrameTypeHandlerPrototype>(Module.ToModule(it.Value.HandlerOffset))
			});
	/// <summary>
	/// Built from the already-converted entries, so the Handler delegates are the same in all three
	/// maps. A FrameType listed twice would make ToDictionary throw during type initialization.
	/// </summary>
	private static readonly Dictionary<FrameType, FrameTypeData> fromFrameType = fromVirtualTable.Values
		.Where(data => data.Type != FrameType.None)
		.ToDictionary(data => data.Type);
	/// <summary>
	/// Entries with an empty Name are left out, so kinds such as CChatMode can be found only by
	/// table or type. Lookup uses the default case-sensitive string comparer, so "button" misses
	/// while "BUTTON" hits. SLASHCHATBOX is found by name even though its Handler is null.
	/// </summary>
	private static readonly Dictionary<string, FrameTypeData> fromFrameName = fromVirtualTable.Values
		.Where(data => !string.IsNullOrEmpty(data.Name))
		.ToDictionary(data => data.Name);

	/// <summary>
	/// Expects an address that has already been converted, not a raw offset from the table above.
	/// An unknown table returns null.
	/// </summary>
	public static FrameTypeData? FromVirtualTable(int table) =>
		fromVirtualTable.TryGetValue(table, out var data) ? data : null;

	/// <summary>
	/// Returns null for a FrameType that has no entry.
	/// </summary>
	public static FrameTypeData? FromFrameType(FrameType type) =>
		fromFrameType.TryGetValue(type, out var data) ? data : null;

	/// <summary>
	/// Returns null for an empty or unknown name.
	/// </summary>
	public static FrameTypeData? FromFrameName(string name) =>
		fromFrameName.TryGetValue(name, out var data) ? data : null;

	/// <summary>
	/// Truncates to 32 bits, as the keys of fromVirtualTable are truncated.
	/// </summary>
	public static FrameTypeData? FromVirtualTable(IntPtr table) => FromVirtualTable((int)table);
	/// <summary>
	/// Treats the value stored at the object's address as its virtual table and looks that value
	/// up.
	/// </summary>
	public static FrameTypeData? FromVirtualObject(IntPtr virtualObject) {
		// A zero pointer returns null without any memory read.
		if(virtualObject == IntPtr.Zero) return null;
		try {
			return FromVirtualTable(Memory.Read(virtualObject));
		}
		catch (AccessViolationException) {
			// An access violation from the read gives the same null as a zero pointer or an
			// unrecognized table.
			return null;
		}
	}
	/// <summary>
	/// Offers the same lookup to unsafe code that holds a raw pointer.
	/// </summary>
	public unsafe static FrameTypeData? FromVirtualObject(void* virtualObject) => FromVirtualObject(new IntPtr(virtualObject));
}

/// <summary>
/// A Name of "" means the kind cannot be found by name, and a HandlerOffset of 0 means Handler
/// stays null. Because this is a record struct, each lookup returns a copy, so changing a returned
/// value does not change the registry.
/// </summary>
public record struct FrameTypeData(FrameType Type, string Name, uint HandlerOffset, bool CanExpand, FrameTypeHandlerPrototype? Handler);

/// <summary>
/// A frame kind's creation routine (FrameTypeData.HandlerOffset). Nothing here invokes it, and the
/// first commit does not give its parameters.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate nint FrameTypeHandlerPrototype();
