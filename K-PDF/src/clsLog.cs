/*
 * Appends error records to ErrorLog.txt in the Windows Japanese code page and echoes each record
 * to the console. The path is resolved against the current working directory. One overload formats
 * an exception with its stack trace and a timestamp; the other writes the given text unchanged.
 */
using System;
using System.Text;
using System.IO;

namespace RALRARIX
{
  internal class clsLog
  {
    ///==========================================================================
  //  [  関数名  ]：WriteLog
  //  [  処  理  ]：ログ書き込み
  //  [ 引数(1) ]：
  //  [  戻り値 ]：
  //  [  備  考  ]：
  ///==========================================================================
  public static void WriteLog(Exception ex)
  {
    bool append = true;
    string time, err, file;
    StreamWriter sw;
     DateTime now = System.DateTime.Now;
     time = now.ToString("yyyy/MM/dd HH:mm:ss");
     // The record is the exception text, its stack trace and the local time, joined by CRLF;
     // ex.ToString already contains the stack trace, so it appears twice.
     err = "エラー内容：" + ex.ToString() + "\r\n" + "エラー個所：" + ex.StackTrace.ToString() + "\r\n" + "時間      ：" + time;
     file = System.IO.Path.GetFullPath("ErrorLog.txt");
     if(file == null) { append = false;}
     System.Console.Write("エラーが発生しました。," + err);  
     // Each call opens and closes its own writer, so every record is flushed at once; write
     // failures are not caught here and reach the caller, including the catch blocks that called
     // this method.
     sw = new StreamWriter(file, append, System.Text.Encoding.GetEncoding(932));  //932はシフトJIS
     sw.WriteLine(err);
     sw.Close();
}

  ///==========================================================================
  //  [  関数名  ]：WriteLog
  //  [  処  理  ]：ログ書き込み
  //  [ 引数(1) ]：
  //  [  戻り値 ]：
  //  [  備  考  ]：
  ///==========================================================================
  public static void WriteLog(string cErr)
  {

     bool append = true;
     DateTime now = System.DateTime.Now;
     string time = now.ToString("yyyy/MM/dd HH:mm:ss");
     // This overload adds no timestamp; the caller's text is written as one line.
     string file = System.IO.Path.GetFullPath("ErrorLog.txt");
     if( file == null ){ append = false;}
     System.Console.Write("エラーが発生しました。," + cErr);  
     StreamWriter sw = new StreamWriter(file, append, System.Text.Encoding.GetEncoding(932));  //932はシフトJIS
     sw.WriteLine(cErr);
     sw.Close();
  }


  }
}
