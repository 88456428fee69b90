using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Shapes;
using System.Data;
using System.ComponentModel;

using IG_CLIENT_CUSTOM;					// 【継承】抽象Form基底クラス

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;

using BRATEFEN.Utility;
using ZENRARIA.Utility;

using ZENRARIA.DataObject.Base;

using K_FN_CLIENT.Utility;


using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

using K_FN_CLIENT.Resource;

using SOLREMEX.DataObject.ViewModel;
using PRINELIX.Utility;
using SOLREMEX.DataObject.DObject;

using SOLREMEX.Constant;
using System.Windows.Resources;
using System.Net.Http;

namespace K_FN_CLIENT.View
{
	public partial class Z620_001_Xml_Load : IG_CLIENT_CUSTOM.KXamRibbonWindow
	{
        private async void GetData_Grid()
        {
            IEnumerable<UdtShiageHeyaInf> dt = new List<UdtShiageHeyaInf>();
            vSShiageHeyaInf vSAgHeyaInf;
            IEnumerable<UdtShiageLandaniaInf> wkShiageLandaniaInf = new List<UdtShiageLandaniaInf>();
            IEnumerable<UdtShotInf> wkShotInf = new List<UdtShotInf>();
            IEnumerable<UdtShotZahyoInf> wkShotZahyoInf = new List<UdtShotZahyoInf>();
            IEnumerable<UdtShotKonkyoInf> wkShotKonkyoInf = new List<UdtShotKonkyoInf>();

            if (tX.strXmlFiles == null)
            {
                return;
            }
            vShinf = new List<vSShiageHeyaInf>();

            int no = 1;


            for (int i = 0; i < tX.strXmlFiles.Length; i++)
            {
                //部屋DataSet取得
                dt = await getShiageHeyaInf(tX.strXmlFiles[i]);
                
                //階符号XMLの取得
                string strKCode = System.IO.Path.GetFileName(tX.strXmlFiles[i]);
                int num = tX.strfileNameHeya.Length;
                num = strKCode.Length - num;
                if (num > 0)
                {
                    strKCode = strKCode.Substring(0, num);
                    //積上げ平DataSet取得
                    wkShiageLandaniaInf = await getShiageLandaniaInf(strKCode);

                    //ショットDataSet取得
                    wkShotInf = await getShotInf(strKCode);

                    //ショット座標DataSet取得
                    wkShotZahyoInf = await getShotZahyoInf(strKCode);

                    //ショット根拠DataSet取得
                    wkShotKonkyoInf = await getFlrkkAsync(strKCode);
                }
                else
                {
                    strKCode = "";
                    continue;
                }

                foreach (UdtShiageHeyaInf row in dt)
                {
                    vSAgHeyaInf = new vSShiageHeyaInf();
                    vSAgHeyaInf.uISagLandaniaInf = wkShiageLandaniaInf;
                    vSAgHeyaInf.uIShotInf = wkShotInf;
                    vSAgHeyaInf.uIShotZahyoInf = wkShotZahyoInf;
                    vSAgHeyaInf.uIShotKonkyoInf = wkShotKonkyoInf;

                    vSAgHeyaInf.strError = "";
                    vSAgHeyaInf.intGyo = no++;
                    vSAgHeyaInf.strGetType = this.sCmbmList[0];   //反映属性/反映値に全て取得
                    //積算区分
                    UdtMstShiageKbnNmInf wkshNmInf;
                    wkshNmInf = this.uIMstShiageKbnNm.Where(h => h.SHIAGE_KBN == row.SHIAGE_KBN).FirstOrDefault();
                    if (wkshNmInf != null)
                    {
                        vSAgHeyaInf.strShiage = wkshNmInf.SHIAGE_KBN_NM;
                    }

                    //階情報チェック
                    if (chkBrimenixCode(row.BRIMENIX_CD_S, "S") == false)
                    {
                        vSAgHeyaInf.strError = "1";
                    }

                    if ((row.BRIMENIX_CD_S ?? string.Empty).Trim() == string.Empty
                        && (row.BRIMENIX_CD_E ?? string.Empty).Trim() != string.Empty)
                    {
                        vSAgHeyaInf.strError = "2";
                    }
                    else
                    {
                        if (chkBrimenixCode(row.BRIMENIX_CD_E, "E") == false)
                        {
                            vSAgHeyaInf.strError = "2";
                        }
                    }

                    //部屋情報名
                    vSAgHeyaInf.strXmlFile = strKCode;       //Xmlファイル

                    if (row.TYPE_BETSU_FLG == true)       //タイプ別フラグ
                    {
                        //タイプ名称
                        UdtGaiyo3TypeInf wkGaiyo3;
                        wkGaiyo3 = this.uIGaiyo3TypeInf.Where(h => h.TATEMONO_TYPE_NO == row.TATEMONO_TYPE_NO).FirstOrDefault();
                        if (wkGaiyo3 != null)
                        {
                            if ((wkGaiyo3.TYPE_CD ?? string.Empty).Trim() != (row.TYPE_CD ?? string.Empty).Trim())
                            {
                                vSAgHeyaInf.strError = "3";
                                vSAgHeyaInf.strTypeCode = Display.TXT_Z620_005;
                            }
                            else
                            {
                                vSAgHeyaInf.strTypeCode = wkGaiyo3.TYPE_CD;
                            }
                            vSAgHeyaInf.strTypeName = wkGaiyo3.HEYA_TYPE_NM;
                        }
                        else
                        {
                            vSAgHeyaInf.strError = "4";
                            vSAgHeyaInf.strTypeName = Display.TXT_Z620_005;
                        }
                    }
                    else
                    {
                        vSAgHeyaInf.strTypeCode = Display.TXT_Z620_006;
                        vSAgHeyaInf.strTypeName = Display.TXT_Z620_006;
                    }

                    //チェック欄
						    vSAgHeyaInf.bGet = false;
						    //set
						    vSAgHeyaInf.uSagHeyaInf = row;

						    if ((vSAgHeyaInf.strError ?? string.Empty).Trim() == string.Empty)
						    {
							    vSAgHeyaInf.bChk = true;
						    }
						    if (row.UPDATE_CD == "1")   //データ更新あり
						    {
							    vSAgHeyaInf.bGet = true;
							    row.UPDATE_CD = "";
						    }

                    setShotXmlfiles(vSAgHeyaInf, row.SHOT_NO);
												((KViewModelBase)vSAgHeyaInf).PropertyChanged += new PropertyChangedEventHandler(this.wkvSSinf_PropertyChanged);

												vShinf.Add(vSAgHeyaInf);
                }



            }
            this.gInputGrid.DataSource = this.vShinf;
            setCheckSelect();
        }

        private async Task<bool> CheckBukenUpdateDateByCloud()
		{
			var httpClient = KHttpClient.Instance;
			DObjClientUserInfo dobj = DObjClientUserInfo.Instance;

			var req = new WsCalcInitial();
			req.DBConnection = dobj.DBConnection;
			req.BukenName = dobj.SelectedBuken.BUKEN_NM;
			req.BUKEN_NO = dobj.SelectedBuken.BUKEN_NO;

			HttpResponseMessage httpResponse;
			httpResponse = await httpClient.SendAbsoluteRequestAsync<WsCalcInitial>("Z010_BukenKanri.svc/UpdateBukenUpdateDate", req);

			String status = ServiceUtility.GetStatus(httpResponse);
			var response = status.ToEnum<ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>();
			switch (response)
			{
				case ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.Z010_BUKEN_UPDATE_DATE1:
					return true;
				case ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.Z010_BUKEN_UPDATE_DATE2:
					return false;
				default:
					return false;
			}
		}

		private static async Task<IEnumerable<UdtGaiyo3TypeInf>> LoadGaiyo3Type()
		{
			var vSGaiyo3TypeInf = new VmShiageLandania();
			vSGaiyo3TypeInf.QueryBukenBase = new WsQueryBukenBase()
			{
				DBConnection = DObjClientUserInfo.Instance.DBConnection,
				SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
				BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
			};
			vSGaiyo3TypeInf.InstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
			vSGaiyo3TypeInf.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
			return await DataLoader.GetGaiyo3TypeInf(vSGaiyo3TypeInf.QueryBukenBase);
		}
    }
}
