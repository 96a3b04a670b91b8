/*
 * Declares the COM contracts an add-in uses with the game-hooking component. IACHooks is the
 * interface the add-in calls to act in the game (chat, vendors, items, trades, spells, salvage)
 * and to read or raise character numbers. IACHooksEvents is the source interface the component
 * calls back into when objects, chat, status text, selection, containers, the 3D region or
 * rendering change. Each delegate at the end mirrors one event method parameter for parameter, so
 * a handler built from a delegate receives exactly the arguments of the matching dispatch call.
 * The intercept events carry a bEat flag that is marshalled in and out, so a handler's change to
 * it travels back to the component that raised the event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Decal.Interop.Core
{
	/// <summary>
	/// Declared IDispatch-only, so each event is invoked by its DispId through IDispatch::Invoke
	/// rather than by vtable slot; the DispId numbers, not the order of the methods, are what must
	/// stay matched to the raising component.
	/// </summary>
	[Guid("EB282FE5-7170-4A37-A26E-92AF36385D2C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
	public interface IACHooksEvents
	{
		[DispId(1)]
		void ObjectDestroyed([In] int lGUID);
		/// <summary>
		/// bEat is by reference with [In, Out], so a value the handler assigns is copied back to
		/// the raising side once the call returns.
		/// </summary>
		[DispId(2)]
		void ChatTextIntercept([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] int lColor, [In] int lTarget, [In, Out] ref bool bEat);
		[DispId(3)]
		void ChatParserIntercept([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In, Out] ref bool bEat);
		[DispId(4)]
		void StatusTextIntercept([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In, Out] ref bool bEat);
		[DispId(5)]
		void ObjectSelected([In] int lGUID);
		[DispId(6)]
		void MessageProcessed([In] int pbData, [In] int dwSize);
		[DispId(7)]
		void AC3DRegionChanged([In] int left, [In] int top, int right, [In] int bottom);
		[DispId(8)]
		void ContainerOpened([In] int lGUID);
		[DispId(9)]
		void ChatClickIntercept([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] int lID, [In, Out] ref bool bEat);
		[DispId(10)]
		void RenderPreUI();
	}

	/// <summary>
	/// Without an InterfaceType attribute a ComImport interface is treated as dual, so vtable
	/// callers bind by declaration order; inserting, removing or reordering methods shifts every
	/// later slot, while gaps in the DispId numbers add no slots.
	/// </summary>
	[Guid("93FD982E-D1CE-46C3-9428-532ACCDA06CE"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComConversionLoss]
	public interface IACHooks
	{
		[DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void SetIDFilter([In, MarshalAs(UnmanagedType.Interface)] IIdentifyFilter pIDFilter);
		[DispId(0x60020001), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void SetDecal([In, MarshalAs(UnmanagedType.IUnknown)] object pDecal);
		[DispId(0x60020004)]
		void AddChatText([In, MarshalAs(UnmanagedType.BStr)] string szText, int lColor, int lTarget);
		[DispId(0x60020005)]
		void AddChatTextRaw([In, MarshalAs(UnmanagedType.BStr)] string szText, int lColor, int lTarget);
		[DispId(0x60020006)]
		void AddStatusText([In, MarshalAs(UnmanagedType.BStr)] string Text);
		[DispId(0x60020007)]
		void InvokeChatParser([In, MarshalAs(UnmanagedType.BStr)] string Text);
		[DispId(0x60020008)]
		void SetIdleTime([In] double dIdleTimeout);
		[DispId(0x60020009)]
		void Logout();
		[DispId(0x60020011)]
		void SetCursorPosition([In] int lX, int lY);
		[DispId(0x6002001A)]
		void VendorBuyListAdd([In] int lID, int lAmount);
		[DispId(0x6002001B)]
		void VendorBuyListClear();
		[DispId(0x6002001C)]
		void VendorBuyAll();
		[DispId(0x6002001D)]
		void VendorSellListAdd([In] int lID);
		[DispId(0x6002001E)]
		void VendorSellListClear();
		[DispId(0x6002001F)]
		void VendorSellAll();
		[DispId(0x60020021)]
		void SetCombatMode([In] int pVal);
		[DispId(0x60020022)]
		void SetAutorun([In] bool bOnOff);
		[DispId(0x60020023)]
		bool FaceHeading([In] float fHeading, [In] bool bUnknown);
		[DispId(0x60020025)]
		void SelectItem([In] int lObjectID);
		[DispId(0x60020026)]
		void GiveItem([In] int lObject, int lDestination);
		[DispId(0x60020027)]
		void ApplyItem([In] int UseThis, int OnThis);
		[DispId(0x60020028)]
		void UseItem([In] int lObjectID, int lUseState);
		[DispId(0x60020029)]
		void UseItemRaw([In] int lObjectID, int lUseState, int lUseMethod);
		[DispId(0x6002002A)]
		void MoveItem([In] int lObjectID, int lPackID, int lSlot, bool bStack);
		[DispId(0x6002002B)]
		void MoveItemEx([In] int lObjectID, int lDestinationID);
		[DispId(0x6002002C)]
		void MoveItemExRaw([In] int lObject, int lDestination, int lMoveFlags);
		[DispId(0x6002002D)]
		void DropItem([In] int lObjectID);
		[DispId(0x6002002E)]
		void CastSpell([In] int lSpellID, int lObjectID);
		[DispId(0x6002002F)]
		bool IsValidObject([In] int lGUID);
		[DispId(0x60020030)]
		int GetWeenieObjectPtr([In] int lObjectID);
		[DispId(0x60020031)]
		int GetPhysicsObjectPtr([In] int lObjectID);
		/// <summary>
		/// The SpecialName get_ methods are parameterized COM property getters, exposed as ordinary
		/// methods because C# offers no syntax for indexed properties other than a default one.
		/// </summary>
		[SpecialName, DispId(0x60020038)]
		eTrainLevel get_SkillTrainLevel([In] eSkill SkillID);
		[SpecialName, DispId(0x60020039)]
		int get_SkillTotalXP([In] eSkill SkillID);
		[SpecialName, DispId(0x6002003A)]
		int get_SkillFreePoints([In] eSkill SkillID);
		[SpecialName, DispId(0x6002003B)]
		int get_SkillClicks([In] eSkill SkillID);
		[DispId(0x6002003C), SpecialName]
		int get_AttributeTotalXP([In] eAttribute AttributeID);
		[SpecialName, DispId(0x6002003D)]
		int get_AttributeClicks([In] eAttribute AttributeID);
		[SpecialName, DispId(0x6002003E)]
		int get_AttributeStart([In] eAttribute AttributeID);
		[SpecialName, DispId(0x6002003F)]
		int get_VitalTotalXP([In] eVital VitalD);
		[SpecialName, DispId(0x60020040)]
		int get_VitalClicks([In] eVital VitalID);
		/// <summary>
		/// Unlike the getters above, this one and the next three take a raw int rather than an
		/// enum, so callers pass the numeric key directly.
		/// </summary>
		[SpecialName, DispId(0x60020041)]
		int get_Vital([In] int Vital);
		[SpecialName, DispId(0x60020042)]
		int get_Attribute([In] int Attribute);
		[DispId(0x60020043), SpecialName]
		int get_Skill([In] int Skill);
		[DispId(0x60020044), SpecialName]
		int get_Misc([In] int Misc);
		[DispId(0x60020045)]
		void RequestID([In] int lObjectID);
		[DispId(0x60020046)]
		void IDQueueAdd([In] int lObjectID);
		[DispId(0x60020047)]
		void SpellTabAdd([In] int lTab, int lIndex, int lSpellID);
		[DispId(0x60020048)]
		void SpellTabDelete([In] int lTab, int lSpellID);
		[DispId(0x60020049)]
		void TradeAdd([In] int ItemID);
		[DispId(0x6002004A)]
		void TradeAccept();
		[DispId(0x6002004B)]
		void TradeDecline();
		[DispId(0x6002004C)]
		void TradeReset();
		[DispId(0x6002004D)]
		void TradeEnd();
		[DispId(0x6002004E)]
		void SalvagePanelAdd([In] int lObjectID);
		[DispId(0x6002004F)]
		void SalvagePanelSalvage();
		[DispId(0x60020051)]
		void AddSkillExp([In] eSkill SkillID, int lExperience);
		[DispId(0x60020052)]
		void AddAttributeExp([In] eAttribute AttribID, int lExperience);
		[DispId(0x60020053)]
		void AddVitalExp([In] eVital VitalID, int lExperience);
		[DispId(0x60020054)]
		int SmartboxPtr();
		[DispId(0x60020055)]
		float ObjectHeight([In] int lObjectID);
	}

	/// <summary>
	/// ComVisible(false) keeps these managed-only delegates out of the COM view; each one matches
	/// the event method of the same name in IACHooksEvents.
	/// </summary>
	[ComVisible(false)]
	public delegate void IACHooksEvents_AC3DRegionChangedEventHandler([In] int left, [In] int top, int right, [In] int bottom);

	[ComVisible(false)]
	public delegate void IACHooksEvents_ChatClickInterceptEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] int lID, [In, Out] ref bool bEat);

	[ComVisible(false)]
	public delegate void IACHooksEvents_ChatParserInterceptEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In, Out] ref bool bEat);

	[ComVisible(false)]
	public delegate void IACHooksEvents_ChatTextInterceptEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] int lColor, [In] int lTarget, [In, Out] ref bool bEat);

	[ComVisible(false)]
	public delegate void IACHooksEvents_ContainerOpenedEventHandler([In] int lGUID);

	[ComVisible(false)]
	public delegate void IACHooksEvents_MessageProcessedEventHandler([In] int pbData, [In] int dwSize);

	[ComVisible(false)]
	public delegate void IACHooksEvents_ObjectDestroyedEventHandler([In] int lGUID);

	[ComVisible(false)]
	public delegate void IACHooksEvents_ObjectSelectedEventHandler([In] int lGUID);

	[ComVisible(false)]
	public delegate void IACHooksEvents_RenderPreUIEventHandler();

	[ComVisible(false)]
	public delegate void IACHooksEvents_StatusTextInterceptEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In, Out] ref bool bEat);
}
