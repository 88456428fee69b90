/*
 * A base request object whose constructor fills three data-contract members from the client-wide
 * DObjClientUserInfo.Instance: database connection settings, the system user's fields and the
 * selected building's fields. Values are copied member by member into newly created FromRC
 * objects. As a result, derived requests such as WsFNInputInf start with this context already set.
 * The properties have private setters, so after construction nothing outside this class assigns
 * them.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// When both [Serializable] and [DataContract] are present, DataContractSerializer follows the
    /// DataContract and DataMember markings.
    /// </summary>
    [Serializable]
    [DataContract()]
    public class RcWsBase : KWebServiceBase
    {
        [DataMember()]
        public DObjDBConnectionInfoFromRC DBConnection { get; private set; }

        [DataMember()]
        public UdtUserInfFromRC SelectUserInfo { get; private set; }

        [DataMember()]
        public UdtBukenKanriFromRC SelectedBuken { get; private set; }

        /// <summary>
        /// DObjClientUserInfo.Instance and its DBConnection, SystemUserInfo and SelectedBuken must
        /// all be non-null here. Otherwise the member accesses below throw NullReferenceException.
        /// </summary>
        public RcWsBase()
        {
            // Reading Instance once makes every copy below come from the same object.
            DObjClientUserInfo clientInfo = DObjClientUserInfo.Instance;

            // The target objects are created before any field is copied. The assignments below
            // would otherwise hit null properties.
            this.DBConnection = new DObjDBConnectionInfoFromRC();
            this.SelectUserInfo = new UdtUserInfFromRC();
            this.SelectedBuken = new UdtBukenKanriFromRC();

            // Each field is read only when the object is constructed. Reassigning a field on the
            // client info afterward does not change an existing request, so construct a new one to
            // pick up, for example, a newly selected building.
            this.DBConnection.InstanceName = clientInfo.DBConnection.InstanceName;
            this.DBConnection.UserName = clientInfo.DBConnection.UserName;
            this.DBConnection.Password = clientInfo.DBConnection.Password;

            //【SystemUserInfo】
            this.SelectUserInfo.UPDATE_CD = clientInfo.SystemUserInfo.UPDATE_CD;          //更新者コード
            this.SelectUserInfo.LOGIN_ID = clientInfo.SystemUserInfo.LOGIN_ID;            //ログインＩＤ
            this.SelectUserInfo.USER_NM = clientInfo.SystemUserInfo.USER_NM;              //ユーザー名
            this.SelectUserInfo.PASSWORD = clientInfo.SystemUserInfo.PASSWORD;            //パスワード
            this.SelectUserInfo.KENGEN_FLG_1 = clientInfo.SystemUserInfo.KENGEN_FLG_1;    //権限フラグ１
            this.SelectUserInfo.KENGEN_FLG_2 = clientInfo.SystemUserInfo.KENGEN_FLG_2;    //権限フラグ２
            this.SelectUserInfo.KENGEN_FLG_3 = clientInfo.SystemUserInfo.KENGEN_FLG_3;    //権限フラグ３
            this.SelectUserInfo.KENGEN_FLG_4 = clientInfo.SystemUserInfo.KENGEN_FLG_4;　　//権限フラグ４
            this.SelectUserInfo.BUKEN_FOLDER = clientInfo.SystemUserInfo.BUKEN_FOLDER;　　//建物フォルダ

            //【SelectedBuken】
            this.SelectedBuken.UPDATE_CD = clientInfo.SelectedBuken.UPDATE_CD;            //更新者コード
            this.SelectedBuken.BUKEN_NO = clientInfo.SelectedBuken.BUKEN_NO;              //建物ＮＯ
            this.SelectedBuken.BUKEN_NM = clientInfo.SelectedBuken.BUKEN_NM;              //建物名称
            this.SelectedBuken.UPDATE_DT = clientInfo.SelectedBuken.UPDATE_DT;            //更新日
            this.SelectedBuken.BUKEN_FOLDER = clientInfo.SelectedBuken.BUKEN_FOLDER;      //建物フォルダ
            this.SelectedBuken.BUKEN_KANRI_NO = clientInfo.SelectedBuken.BUKEN_KANRI_NO;  //建物管理ＮＯ
            this.SelectedBuken.BIKO = clientInfo.SelectedBuken.BIKO;                      //備考
            this.SelectedBuken.BUKEN_COLOR = clientInfo.SelectedBuken.BUKEN_COLOR;        //建物表示色
            this.SelectedBuken.USER_NM = clientInfo.SelectedBuken.USER_NM;                //更新者名
            this.SelectedBuken.IS_SELECTED = clientInfo.SelectedBuken.IS_SELECTED;        //使用中
        }
    }
}
