/*
 * Decodes the bytes of an IFC string literal into text and tests where such a literal ends.
 * ConvertIfcText runs a byte-by-byte state machine that passes plain bytes through Shift-JIS (code
 * page 932), turns doubled quotes into one, and expands the \X\ hex byte, \X2\...\X0\ UTF-16 and
 * \S\ high-bit escapes. IsIfcTextEnd looks backwards from a quote byte to judge whether it closes
 * a literal opened at strStartIndex. The list overload forwards to the array version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JALTATOR
{
    class Function
    {
        /// <summary>
        /// Each byte first goes through the switch on its value, which may move stateFlag and sets
        /// sFlag when the byte is data; the second switch, keyed on the updated state, then decides
        /// what a data byte adds. Bytes that only change state add nothing, and malformed hex
        /// digits make Convert.ToByte throw FormatException.
        /// </summary>
        public static string ConvertIfcText(List<byte> dataAry)
        {
            string result = "";

            int stateFlag = 0;            //0:シフトJISとして読み込んで行く状態、1:"\"検出直後の状態、2:「\X」検出後の状態、3:「\X\＋2桁16進数値」読み込み中の状態、4:「\X2」検出直後の状態、5:「\X2\＋4桁16進数値」読み込み中の状態、6:「\X0」検出直後の状態、7:「\X0\」検出直後の状態、8:「\S」検出直後の状態、9:「\S\」検出後の状態、10:「'」検出後の状態
            List<byte> tempBytes = new List<byte>();        //16進数値の文字を格納するバイト配列
            // Kept across iterations: a byte decoded from \X\ or \S\ may wait here for a partner
            // so a two-byte Shift-JIS character decodes whole.
            List<byte> convertBytes = new List<byte>();     //変換後の1文字分を格納するバイト配列

            //テキストを1バイト毎に確認しながらテキストに変換して行く
            for (int i = 0; i < dataAry.Count; i++)
            {
                //文字として格納するか否か
                bool sFlag = false;

                switch (dataAry[i])
                {
                    // In state 0 a quote is dropped and enters state 10; the next quote emits one
                    // quote and returns to 0, while other bytes read in state 10 are still
                    // emitted. In any other state a quote is data.
                    case 39:
                        //「'」検出
                        switch(stateFlag)
                        {
                            case 0:
                                //シフトJISとして読み込んで行く状態の時だけ反応する
                                stateFlag = 10;
                                break;
                            case 10:
                                //「''」検出時は「'」として格納する
                                stateFlag = 0;
                                sFlag = true;
                                break;
                            default:
                                sFlag = true;
                                break;
                        }
                        break;

                    // '0' is only a control byte right after \X, where it starts the \X0\
                    // terminator; as a hex digit in states 3 and 5 it is data.
                    case 48:
                        //「0」検出
                        if (stateFlag == 2)
                        {
                            //「\X」検出後の状態の時だけ反応する
                            stateFlag = 6;
                        }
                        else
                        {
                            sFlag = true;
                        }

                        break;

                    // '1' and every byte without its own case, hex letters A to F included, are
                    // data for the current state.
                    case 49:
                        //「1」検出
                    default:
                        sFlag = true;
                        break;

                    // '2' right after \X selects the \X2\ form, read as four hex digits per
                    // character.
                    case 50:
                        //「2」検出
                        if (stateFlag == 2)
                        {
                            //「\X」検出後の状態の時だけ反応する
                            stateFlag = 4;
                        }
                        else
                        {
                            sFlag = true;
                        }
                        break;

                    case 83:
                        //「S」検出
                        if (stateFlag == 1)
                        {
                            //「\」検出直後の状態の時だけ反応する
                            //「\S」検出後の状態に変更
                            stateFlag = 8;
                        }
                        else
                        {
                            sFlag = true;
                        }

                        break;

                    case 88:
                        //「X」検出
                        if (stateFlag == 1)
                        {
                            //「\」検出直後の状態の時だけ反応する
                            //「\X」検出直後の状態に変更
                            stateFlag = 2;
                        }
                        else
                        {
                            sFlag = true;
                        }
                        break;

                    case 92:
                        //「\」検出
                        switch (stateFlag)
                        {
                            case 0:
                                //シフトJISとして読み込んで行く状態の時だけ反応する
                                //「\」検出直後の状態に変更
                                stateFlag = 1;

                                break;

                            case 1:
                                //「\\」の場合は「\」自体なので、格納してそのまま読み込んで行く状態に変更
                                stateFlag = 0;
                                sFlag = true;
                                break;

                            case 2:
                                //「\X\」検出
                                //「\X\＋2桁16進数値」読み込み中の状態に変更
                                stateFlag = 3;
                                // Clearing drops digits left from an earlier incomplete escape so
                                // they cannot pair with the new ones.
                                tempBytes.Clear();

                                break;

                            case 4:
                                //「\X2\」検出
                                //「\X2\＋4桁16進数値」読み込み中の状態に変更
                                stateFlag = 5;
                                tempBytes.Clear();
                                break;

                            // A backslash ends the \X2\ payload; state 1 lets the following X, 0
                            // and backslash pass through states 2, 6 and 7 as the terminator.
                            case 5:
                                //「\X2\＋4桁16進数値」読み込み中に「\」検出
                                //「\」検出直後の状態に変更
                                stateFlag = 1;

                                break;

                            case 6:
                                //「\X0\」検出
                                //エスケープシーケンスの終端
                                stateFlag = 7;
                                break;

                            case 8:
                                //「\S\」検出
                                //次の1バイトを読み込む状態に変更
                                stateFlag = 9;
                                break;

                            // In states 3, 9 and 10 a backslash is dropped and the state is kept.
                            default:
                                break;
                        }

                        break;
                }

                //エスケープシーケンスの終端
                if(stateFlag == 7)
                {
                    //エスケープシーケンス状態の解除
                    stateFlag = 0;
                }
                else if (sFlag)
                {
                    // The closing backslash of \X0\ never reaches here, because state 7 is reset
                    // to 0 just above.
                    switch (stateFlag)
                    {
                        // Two hex digits make one byte. Example: \X\41 followed by B gives 0x41,
                        // which is alone and not 0x0A, so B is taken as its partner, both are
                        // decoded and i skips B. With \X\82\X\A0 the first byte waits until the
                        // second arrives, then both decode as one character.
                        case 3:
                            //「\X\＋2桁16進数値」読み込み中の状態
                            tempBytes.Add(dataAry[i]);
                            if(tempBytes.Count > 1)
                            {
                                string s1 = System.Text.Encoding.GetEncoding(932).GetString(tempBytes.ToArray());
                                convertBytes.Add(System.Convert.ToByte(s1, 16));

                                // A lone line-feed byte (0x0A) is decoded at once instead of being
                                // paired.
                                if(convertBytes.Count > 1 || (convertBytes.Count > 0 && convertBytes[convertBytes.Count-1] == 10))
                                {
                                    result = result + System.Text.Encoding.GetEncoding(932).GetString(convertBytes.ToArray());
                                    convertBytes.Clear();
                                }
                                else
                                {
                                    //次がエスケープシーケンスの時は確定しない
                                    if(i<dataAry.Count - 1 && dataAry[i + 1] != 92)
                                    {
                                        // The raw next byte becomes the second byte of the
                                        // character and i moves past it; at the end of data or
                                        // before a backslash the byte stays held.
                                        convertBytes.Add(dataAry[i + 1]);
                                        result = result + System.Text.Encoding.GetEncoding(932).GetString(convertBytes.ToArray());
                                        convertBytes.Clear();
                                        i += 1;
                                    }
                                }
                                tempBytes.Clear();

                                //読み込み中の状態を解除し、シフトJIS読み込みに戻す
                                stateFlag = 0;
                            }
                            break;

                        // The state stays 5, so consecutive four-digit groups are read until a
                        // backslash. Example: 3042 yields 0x30, 0x42; reversed to 0x42, 0x30 they
                        // decode through UTF-16LE (code page 1200) as U+3042.
                        case 5:
                            //「\X2\＋4桁16進数値」読み込み中の状態
                            tempBytes.Add(dataAry[i]);
                            if (tempBytes.Count > 1)
                            {
                                string s1 = System.Text.Encoding.GetEncoding(932).GetString(tempBytes.ToArray());
                                convertBytes.Add(System.Convert.ToByte(s1, 16));

                                if(convertBytes.Count > 1)
                                {
                                    //UCSはエンディアンがビッグエンディアンなので、順番だけリトルエンディアンに変えて格納
                                    convertBytes.Reverse(0, 2);

                                    result = result + System.Text.Encoding.GetEncoding(1200).GetString(convertBytes.ToArray());
                                    convertBytes.Clear();
                                }
                                tempBytes.Clear();
                            }
                            break;

                        // The byte after \S\ is raised by 128, e.g. 0x21 becomes 0xA1; a byte of
                        // 128 or more makes Convert.ToByte throw OverflowException. A single
                        // result byte waits and is decoded together with the next data byte.
                        case 9:
                            //「\S\」検出後の状態
                            //「\S\」の次の値は、指定文字列のバイトから128を引いた値を入れている
                            convertBytes.Add(System.Convert.ToByte(dataAry[i] + 128));

                            if (convertBytes.Count > 1)
                            {
                                result = result + System.Text.Encoding.GetEncoding(932).GetString(convertBytes.ToArray());
                                convertBytes.Clear();
                            }

                            //読み込み中の状態を解除し、シフトJIS読み込みに戻す
                            stateFlag = 0;

                            break;

                        // Covers every state except 3, 5 and 9: the byte joins anything held and
                        // is decoded immediately.
                        default:
                            //エスケープシーケンス中ではないシフトJISなので、そのまま格納する
                            convertBytes.Add(dataAry[i]);
                            result = result + System.Text.Encoding.GetEncoding(932).GetString(convertBytes.ToArray());
                            convertBytes.Clear();

                            break;
                    }
                }
            }

            // A byte still held in convertBytes when the data ends is not added to the result.
            return result;
        }

        /// <summary>
        /// IfcText検索用関数
        /// </summary>
        /// <param name="dataAry">データ</param>
        /// <param name="strStartIndex">検索開始位置</param>
        /// <param name="index">Index</param>
        /// <returns>文字列の終点か否か</returns>
        public static bool IsIfcTextEnd(byte[] dataAry, int strStartIndex, int index)
        {
            // Only a quote byte at index can be an end; any other byte returns false.
            bool result = false;
            if (dataAry[index] == 39)
            {
                // A following quote makes this the first half of a doubled quote.
                if (index < dataAry.Length - 1 && dataAry[index + 1] == 39)
                {
                    //次も「'」のときは「''」なので終端ではない
                    return false;
                }

                if (index > 0)
                {
                    //1バイト前を確認して、エスケープされていないか、エスケープの終端かどうか確認（1バイト前)
                    if (dataAry[index - 1] == 92)
                    {
                        // A quote after a backslash closes the literal only when that backslash is
                        // itself escaped (\\) or ends a \X0\ terminator.
                        if (index > 1)
                        {
                            if (dataAry[index - 2] == 92)
                            {
                                //「\\」の後の「'」は終端と認識してよい
                                result = true;
                            }
                            else if (index > 3)
                            {
                                if (dataAry[index - 4] == 92 && dataAry[index - 3] == 88 && dataAry[index - 2] == 48 && dataAry[index - 1] == 92)
                                {
                                    result = true;
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                // At index 2 or 3 there is no room for \X0\, and the quote is
                                // still taken as an end.
                                result = true;
                            }
                        }
                        else
                        {
                            result = true;
                        }
                    }
                    else if (dataAry[index - 1] == 39)
                    {
                        //「''」は文字の終端ではない
                        if (index - 1 == strStartIndex)
                        {
                            //文字列開始文字の場合は、文字列終端と判定してよい
                            result = true;
                        }
                        else
                        {
                            //一文字前も「'」の場合は、連続する「'」の数から本当に終端か判定する
                            int endFlag = 0;
                            // Walks back over the run of quotes before index, flipping endFlag per
                            // counted quote; an even count means they pair up. Example: in 'a'''
                            // with index 4, two quotes flip endFlag to 1 and back to 0, so true;
                            // in 'a'' with index 3 one quote leaves 1, so false.
                            for (int j = index - 1; j > -1; j--)
                            {
                                if (dataAry[j] != 39) { break; }

                                bool flag2 = true;
                                // A quote after a lone backslash is left out of the count, using
                                // the same \\ and \X0\ tests as above.
                                if (j > 0 && dataAry[j - 1] == 92)
                                {
                                    //「\'」の場合は、エスケープされていないか確認する
                                    flag2 = false;
                                    if (j > 1)
                                    {
                                        if (dataAry[j - 2] == 92)
                                        {
                                            //「\\」の後の「'」は数える
                                            flag2 = true;
                                        }
                                        else if (j > 3)
                                        {
                                            if (dataAry[j - 4] == 92 && dataAry[j - 3] == 88 && dataAry[j - 2] == 48 && dataAry[j - 1] == 92)
                                            {
                                                flag2 = true;
                                            }
                                            else
                                            {
                                                flag2 = false;
                                            }
                                        }
                                        else
                                        {
                                            flag2 = true;
                                        }
                                    }
                                    else
                                    {
                                        flag2 = true;
                                    }
                                }

                                if (flag2) { endFlag = 1 - endFlag; }
                            }

                            if (endFlag == 0)
                            {
                                result = true;
                            }
                            else
                            {
                                result = false;
                            }
                        }
                    }
                    else
                    {
                        // Any other byte before the quote means it is unpaired and ends the
                        // literal.
                        result = true;
                    }
                }
                else
                {
                    // A quote at index 0 has nothing before it and counts as an end.
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// IfcText検索用関数
        /// </summary>
        /// <param name="dataAry">データ</param>
        /// <param name="strStartIndex">検索開始位置</param>
        /// <param name="index">Index</param>
        /// <returns>文字列の終点か否か</returns>
        public static bool IsIfcTextEnd(List<byte> dataAry, int strStartIndex, int index)
        {
            // Copies the list to an array so one backward scan serves both input types.
            byte[] aryByte = dataAry.ToArray();
            return IsIfcTextEnd(aryByte, strStartIndex, index);
        }
    }
}
