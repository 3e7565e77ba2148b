/*
 * Reads and writes text files with Encoding.Default, either whole or one 1-based line at a time.
 * Each method opens and closes its own reader or writer, so calls share no state. Read failures
 * give an empty string.
 */
using System;
using System.IO;
using System.Text;

namespace NorvoRio
{
  public class TextDatei
  {
    public string ReadFile(string sFilename)
    {
      string sLines = "";
      if (System.IO.File.Exists(sFilename))
      {
        try
        {
          StreamReader rd = new StreamReader(sFilename, Encoding.Default);
          sLines = rd.ReadToEnd();
          rd.Close();
        }
        catch (Exception ex)
        {
        }
      }
      // A missing or unreadable file yields an empty string.
      return sLines;
    }

    public void WriteFile(string sFilename, String sLines)
    {
      try
      {
        StreamWriter wr = new StreamWriter(sFilename, false, Encoding.Default);
        wr.Write(sLines);
        wr.Close();
      }
      catch (Exception ex)
      {
      }
    }

    public void Append(string sFilename, String sLines)
    {
      try
      {
        StreamWriter wr = new StreamWriter(sFilename, true, Encoding.Default);
        wr.Write(sLines);
        wr.Close();
      }
      catch (Exception ex)
      {
      }
    }

    public string ReadLine(string sFilename, int iLine)
    {
      string sLine = "";
      float fLines = 0;
      if (System.IO.File.Exists(sFilename))
      {
        try
        {
          StreamReader rd = new StreamReader(sFilename, Encoding.Default);
          while (!rd.EndOfStream && fLines < iLine)
          {
            fLines++;
            sLine = rd.ReadLine();
          }
          rd.Close();
          // If the file is shorter than iLine, for example two lines with iLine 3, fLines ends at
          // 2 and the result is empty.
          if (fLines < iLine)
            sLine = "";
        }
        catch (Exception ex)
        {
        }
      }
      return sLine;
    }

    public void WriteLine(string sFilename, int iLine, string sLines, Boolean bReplace)
    {
      string localbuffer = "";
      char[] splitChar = { '\r', '\n' };

      if (File.Exists(sFilename))
      {
        try
        {
          StreamReader rd = new StreamReader(sFilename, Encoding.Default);
          localbuffer = rd.ReadToEnd();
          rd.Close();
        }
        catch (Exception ex)
        {
        }
      }

      // CRLF becomes LF first so that each Windows line end splits only once. An empty or missing
      // file gives one empty entry.
      string[] arr = localbuffer.Replace("\r\n", "\n").Split(splitChar);
      if (arr.Length >= iLine)
      {
        // When bReplace is false, sLines is inserted before the existing line.
        if (!bReplace)
          arr[iLine - 1] = sLines + "\r\n" + arr[iLine - 1];
        else
          arr[iLine - 1] = sLines;
        localbuffer = "";
        // Lines are rejoined with CRLF, with none after the last.
        for (int n = 0; n < arr.Length - 1; n++)
        {
          localbuffer += arr[n] + "\r\n";
        }
        localbuffer += arr[arr.Length - 1];
      }
      else
      {
        for (int n = 0; n < (iLine - arr.Length); n++)
          localbuffer += "\r\n";
        localbuffer += sLines;
      }

      // Write errors here are not caught.
      StreamWriter wr = new StreamWriter(sFilename, false, Encoding.Default);
      wr.Write(localbuffer);
      wr.Close();
    }


  }
}
