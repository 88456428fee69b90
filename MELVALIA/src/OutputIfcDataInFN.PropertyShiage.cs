/*
 * Builds the finish data for output: a memo lookup for wall and column-shaped parts, and one
 * room's construction-cost rows grouped under composite keys. getPropertyShiage joins the room,
 * part, finish and material lists from _sectionList. It keeps one room's wall and floor parts
 * whose hasseimoto is "2" and sorts them. It turns each material name into a string dictionary
 * holding the part code, finish code, branch number, transfer subject, and padded name and
 * standard. Rows are appended to lists keyed by room, part and structure symbol, so a repeated key
 * collects rows from several source rows. The branch counter and the previous finish number carry
 * over from row to row, so the sort order decides the numbering.
 */
using GALBELOR.DataObject;
using GALBELOR.Utility;
using MELVALIA.Base;
using System;
using System.Collections.Generic;
using System.Linq;
namespace MELVALIA
{
 public partial class OutputIfcDataInFN:OutputBase
 {
   //メモ
   private string getMemo(BuiInfo bui)
   {
     var memo="";
     // Only 壁 and 柱型 parts can carry a memo; any other part, or one whose zahyoKoseNo is not in
     // _henKigoDic, yields an empty string.
     if(bui.buiNm.Equals("壁")||bui.buiNm.Equals("柱型"))
     {
       if(_henKigoDic.ContainsKey(bui.zahyoKoseNo))
       {
         memo=_henKigoDic[bui.zahyoKoseNo];
       }
     }
     return memo;
   }
   //施工費
   private System.Collections.Generic.Dictionary<string,System.Collections.Generic.List<System.Collections.Generic.Dictionary<string,string>>>getPropertyShiage(string heyainfoNo)
   {
     // Each key is the room number, part name and a structure symbol joined with colons, and each
     // value is the ordered list of row dictionaries collected for that key.
     var fnSekouHiInfo=new System.Collections.Generic.Dictionary<string,System.Collections.Generic.List<System.Collections.Generic.Dictionary<string,string>>>();
     var ldic=new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string,string>>();
     var dic=new System.Collections.Generic.Dictionary<string,string>();
     // These two values persist across every result row, floor and wall alike, and mark where a
     // new finish group begins.
     var before_shiageShitaziNo="";
     var isKey=true;

     // These are inner joins, so a part with no matching finish entry, or a finish with no
     // matching material code, is dropped, while several matches produce one row each.
     var hm1=from h in _sectionList.lHeyaInfo
     join bui in _sectionList.lBuiInfo on h.heyaInfoNo equals bui.heyaInfoNo
     select new {h,bui};
     var hm2=from b in hm1
     join s in _sectionList.lShiageList on b.bui.siageShitaziListNo equals s.shiageShitaziNo
     select new{b=b,s=s};
     var hm=from b in hm2
     join buzai in _sectionList.lBuzaiShiyo on b.s.buzaiCd equals buzai.buzaiCd
     select new{b=b,buzai=buzai};

     // Keeps only the requested room's 壁 and 床 parts with hasseimoto "2". Sorting by part code
     // first keeps each part's rows together, and the numeric finish and component numbers then
     // fix the branch numbering.
     var result=from i in hm where i.b.b.h.heyaInfoNo.Equals(heyainfoNo)&i.b.b.bui.hasseimoto.Equals("2")&(i.b.b.bui.buiNm.Equals("壁")||i.b.b.bui.buiNm.Equals("床"))
     orderby getBuiCode(i.b.b.bui.buiNm),i.b.b.bui.hasseimoto,NumericUtility.ParseInt(i.b.b.bui.buiInfoNo),NumericUtility.ParseInt(i.b.s.shiageShitaziNo),NumericUtility.ParseInt(i.b.s.shiageShitaziKoseNo)
     select new {h=i.b.b.h,bui=i.b.b.bui,s=i.b.s,buzai=i.buzai};

     var cnt=0;
     foreach(var r in result)
     {
       if(r.bui.buiNm.Equals("床"))
       {
         string[] nameList,standardList;
         // A component number of "1" or a change of finish number starts a new group whose names
         // stay joined in one entry. For example, hinmei1 "A■B" becomes the single name "A,B".
         if(r.s.shiageShitaziKoseNo.Equals("1")||!r.s.shiageShitaziNo.Equals(before_shiageShitaziNo))
         {
           before_shiageShitaziNo=r.s.shiageShitaziNo;
           isKey=true;
           nameList=new string[]{r.buzai.hinmei1.Replace('■',',')};
           standardList=new string[]{r.buzai.kikakuShiyo1.Replace('■',' ')};
         }
         else
         {
           // A later component of the same finish is split on ■, giving one entry per name.
           isKey=false;
           nameList=r.buzai.hinmei1.Split('■');
           standardList=r.buzai.kikakuShiyo1.Split('■');
         }
         var index=0;
         foreach(var nm in nameList)
         {
           // Floor rows are keyed by the part's own kozotaiKigo, so every name in this loop goes
           // to the same list.
           var key=r.h.heyaInfoNo+":"+r.bui.buiNm+":"+r.bui.kozotaiKigo;
           if(fnSekouHiInfo.ContainsKey(key))
           {
             ldic=fnSekouHiInfo[key];
           }
           else
           {
             ldic=new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string,string>>();
             fnSekouHiInfo.Add(key,ldic);
           }

           dic=new System.Collections.Generic.Dictionary<string,string>();
           dic.Add("仕上部位ｺｰﾄﾞ",getBuiCode(r.bui.buiNm));
           dic.Add("仕上仕上ｺｰﾄﾞ",string.Format("{0:D10}",getShiageListCdDic(changeShiageCd(r.bui.buiNm,r.s.shiageShitaziNo))));
           // With hinmei1 "A■B" at component 1 and "C■D" at component 2, the branch numbers come
           // out as A,B=1, C=2 and D=3, because a group start yields one entry and later names
           // keep counting.
           if(isKey)
           {
             cnt=1;
             dic.Add("枝番",cnt.ToString());
           }
           else
           {
             cnt++;
             dic.Add("枝番",cnt.ToString());
           }
           dic.Add("振替科目",getGakushuMstKamokuCode(nm));
           dic.Add("仕上名称",StringUtility.PadRightB(nm,_shiageMaxByte));
           // When there are fewer standards than names, the standard is written as _shiageMaxByte
           // spaces.
           if(standardList.Length>index)
           {
             dic.Add("規格名称",StringUtility.PadRightB(standardList[index],_shiageMaxByte));
           }
           else
           {
             dic.Add("規格名称",string.Format("{0,-"+_shiageMaxByte.ToString()+"}",""));
           }
           index++;
           ldic.Add(dic);
         }
       }
       else if(r.bui.buiNm.Equals("壁"))
       {
         var nameIndex=0;
         // For walls the branch number moves once per source row, so every entry made from this
         // row shares it.
         if(r.s.shiageShitaziKoseNo.Equals("1")||!r.s.shiageShitaziNo.Equals(before_shiageShitaziNo))
         {
           before_shiageShitaziNo=r.s.shiageShitaziNo;
           isKey=true;
           cnt=1;
         }
         else
         {
           isKey=false;
           cnt++;
         }

         string[] nameList,standardList;
         // The room's wall structure is split on ■ into groups, and each group may list several
         // comma-separated symbols.
         var kabeKozoList=r.h.kabeKozoTai.Split('■');
         // With more than one group, the names are split so that the group at position n takes
         // name n. For example, "RC,S■LGS" with "X■Y" gives X for RC and S, and Y for LGS. With a
         // single group, all names are joined into one.
         if(kabeKozoList.Count()>1)
         {
           nameList=r.buzai.hinmei1.Split('■');
           standardList=r.buzai.kikakuShiyo1.Split('■');
         }
         else
         {
           nameList=new string[]{r.buzai.hinmei1.Replace('■',',')};
           standardList=new string[]{r.buzai.kikakuShiyo1.Replace('■',' ')};
         }

         foreach(var kb in kabeKozoList)
         {
           var tmpList=kb.Split(',');
           var isFirstKozo=true;
           foreach(var s in tmpList)
           {
             var key=r.h.heyaInfoNo+":"+r.bui.buiNm+":"+s;
             // The key is registered before the name count is checked, so a group with no matching
             // name still leaves an empty list under its key.
             if(fnSekouHiInfo.ContainsKey(key))
             {
               ldic=fnSekouHiInfo[key];
             }
             else
             {
               ldic=new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string,string>>();
               fnSekouHiInfo.Add(key,ldic);
             }
             if(nameList.Length>nameIndex)
             {
               // The finish code is looked up by finish number, room and the whole structure
               // group. _skipKabeShiageDic can replace that lookup key.
               var _shiageShitaziNo=r.s.shiageShitaziNo+":"+r.h.heyaInfoNo+":"+kb;
               //仕上仕上ｺｰﾄﾞを変更しなくてはいけないものがある
               if(_skipKabeShiageDic.ContainsKey(_shiageShitaziNo))
               {
                 _shiageShitaziNo=_skipKabeShiageDic[_shiageShitaziNo];
               }
               dic=new System.Collections.Generic.Dictionary<string,string>();
               dic.Add("枝番",cnt.ToString());
               dic.Add("仕上部位ｺｰﾄﾞ",getBuiCode(r.bui.buiNm));
               dic.Add("仕上仕上ｺｰﾄﾞ",string.Format("{0:D10}",getShiageListCdDic(_shiageShitaziNo)));
               dic.Add("振替科目",getGakushuMstKamokuCode(nameList[nameIndex]));
               dic.Add("仕上名称",StringUtility.PadRightB(nameList[nameIndex],_shiageMaxByte));
               if(standardList.Length>nameIndex)
               {
                 dic.Add("規格名称",StringUtility.PadRightB(standardList[nameIndex],_shiageMaxByte));
               }
               else
               {
                 dic.Add("規格名称",string.Format("{0,-"+_shiageMaxByte.ToString()+"}",""));
               }
               ldic.Add(dic);
               // Only the first group's first symbol also copies its entry under the 柱型 and 梁型
               // keys, which end with an empty structure symbol.
               if(nameIndex==0&&isFirstKozo)
               {
                 var bui="柱型";
                 key=r.h.heyaInfoNo+":"+bui+":";
                 if(fnSekouHiInfo.ContainsKey(key))
                 {
                   ldic=fnSekouHiInfo[key];
                 }
                 else
                 {
                   ldic=new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string,string>>();
                   fnSekouHiInfo.Add(key,ldic);
                 }
                 if(nameList.Length>nameIndex)
                 {
                   _shiageShitaziNo=r.s.shiageShitaziNo+":"+r.h.heyaInfoNo+":"+kb;
                   if(_skipKabeShiageDic.ContainsKey(_shiageShitaziNo))
                   {
                     _shiageShitaziNo=_skipKabeShiageDic[_shiageShitaziNo];
                   }

                   dic=new System.Collections.Generic.Dictionary<string,string>();
                   dic.Add("枝番",cnt.ToString());
                   dic.Add("仕上部位ｺｰﾄﾞ",getBuiCode(bui));
                   dic.Add("仕上仕上ｺｰﾄﾞ",string.Format("{0:D10}",getShiageListCdDic(_shiageShitaziNo)));
                   dic.Add("振替科目",getGakushuMstKamokuCode(nameList[nameIndex]));
                   dic.Add("仕上名称",StringUtility.PadRightB(nameList[nameIndex],_shiageMaxByte));
                   if(standardList.Length>nameIndex)
                   {
                     dic.Add("規格名称",StringUtility.PadRightB(standardList[nameIndex],_shiageMaxByte));
                   }
                   else
                   {
                     dic.Add("規格名称",string.Format("{0,-"+_shiageMaxByte.ToString()+"}",""));
                   }

                   ldic.Add(dic);
                 }
               }
               if(nameIndex==0&&isFirstKozo)
               {
                 var bui="梁型";
                 // Clearing the flag here, after both the 柱型 and 梁型 copies, stops later symbols in
                 // the first group from adding them again.
                 isFirstKozo=false;
                 key=r.h.heyaInfoNo+":"+bui+":";
                 if(fnSekouHiInfo.ContainsKey(key))
                 {
                   ldic=fnSekouHiInfo[key];
                 }
                 else
                 {
                   ldic=new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string,string>>();
                   fnSekouHiInfo.Add(key,ldic);
                 }
                 if(nameList.Length>nameIndex)
                 {
                   _shiageShitaziNo=r.s.shiageShitaziNo+":"+r.h.heyaInfoNo+":"+kb;
                   if(_skipKabeShiageDic.ContainsKey(_shiageShitaziNo))
                   {
                     _shiageShitaziNo=_skipKabeShiageDic[_shiageShitaziNo];
                   }
                   dic=new System.Collections.Generic.Dictionary<string,string>();
                   dic.Add("枝番",cnt.ToString());
                   dic.Add("仕上部位ｺｰﾄﾞ",getBuiCode(bui));
                   dic.Add("仕上仕上ｺｰﾄﾞ",string.Format("{0:D10}",getShiageListCdDic(_shiageShitaziNo)));
                   dic.Add("振替科目",getGakushuMstKamokuCode(nameList[nameIndex]));
                   dic.Add("仕上名称",StringUtility.PadRightB(nameList[nameIndex],_shiageMaxByte));
                   if(standardList.Length>nameIndex)
                   {
                     dic.Add("規格名称",StringUtility.PadRightB(standardList[nameIndex],_shiageMaxByte));
                   }
                   else
                   {
                     dic.Add("規格名称",string.Format("{0,-"+_shiageMaxByte.ToString()+"}",""));
                   }

                   ldic.Add(dic);
                 }
               }
             }
           }
           // The name index advances once per structure group, not per symbol, so every symbol in
           // a group gets the same name.
           nameIndex++;
         }
       }
     }
     // The map holds both floor and wall keys for this room and is empty when no row passes the
     // filter.
     return fnSekouHiInfo;
    }
  }
}
