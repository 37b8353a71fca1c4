/*
 * Declares an empty controller class that adds no members to what UGUIController already has.
 */
using GameData;
using UnityEngine;
using UnityEngine.UI;
using protocol.role.instance;
using protocol.hotdata.sports;
using protobuf_msg_id = protocol.MSG_ID.Types.ID;
using UnityEngine.EventSystems;
using UEGUI;
namespace JalreRia
{
    public class UGUI_Sport_matchCtrl : UGUIController
    {
    }
}
