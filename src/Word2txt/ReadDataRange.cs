/*
 * Loads three sections of a text file into the shared settings dictionaries. getTargetTxt cuts out
 * the text of each section by its key. ReadDataRangeFromTxt splits that text into items separated
 * by ; with fields separated by ,. The results replace settings.constVar, settings.rangeVar and
 * settings.unEqualVar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Obnedor.Settings;
using Obnedor.XML;

namespace Obnedor.Word2txt
{
    class ReadDataRange
    {
        public static void ReadDataRangeFromTxt(string path)
        {
            // Only the first 10000 bytes of the file are read, and they are decoded with the
            // system's default code page. In a shorter file, the unused zero bytes decode to NUL
            // characters at the end of the text.
            byte[] bytes = new byte[10000];
            char[] chars = new char[10000];
            FileStream stream = new FileStream(path, FileMode.Open);

            stream.Seek(0, SeekOrigin.Begin);
            stream.Read(bytes, 0, bytes.Length);
            stream.Close();

            Encoding.Default.GetDecoder().GetChars(bytes, 0, bytes.Length, chars, 0);
            StringBuilder builder = new StringBuilder();
            builder.Append(chars);
            string text = builder.ToString();

            // Each key must occur in the text, and its first occurrence is used. A missing key
            // makes IndexOf return -1, and the following Substring throws.
            string constVarOnly = getTargetTxt(text, "ConstVar");
            string varRange = getTargetTxt(text, "VarRange");
            string unEqualVar = getTargetTxt(text, "unEqualVar");
            //取出常量数据在此处理
            string[] constVarSplit = constVarOnly.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            Dictionary<string, string> constVarDictionary = new Dictionary<string, string>();
            // Each item is a name,value pair, so "a,1;b,2;" gives a→1 and b→2. RemoveEmptyEntries
            // drops the empty piece after the last ;. A repeated name makes Add throw, and an item
            // without a comma fails on index 1.
            foreach(string constVarItem in constVarSplit)
            {
                string[] constVarItemSplit = constVarItem.Split(',');
                constVarDictionary.Add(constVarItemSplit[0], constVarItemSplit[1]);
            }
            settings.constVar = constVarDictionary;
            //取出变量范围数据在此处理
            string[] rangeVarSplit = varRange.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            Dictionary<string, System.Tuple<string, string, string>> rangeVarDictionary = new Dictionary<string, System.Tuple<string, string, string>>();
            // Each item needs four fields: the key, then three strings kept in order as the tuple.
            // "x,p,q,r" gives x→(p,q,r).
            foreach (string rangeVarItem in rangeVarSplit)
            {
                string[] rangeVarItemSplit = rangeVarItem.Split(',');
                System.Tuple<string, string, string> tuple = new System.Tuple<string, string, string>(rangeVarItemSplit[1], rangeVarItemSplit[2], rangeVarItemSplit[3]);
                rangeVarDictionary.Add(rangeVarItemSplit[0], tuple);
            }
            settings.rangeVar = rangeVarDictionary;

            //取出变量不等关系数据在此处理
            string[] unEqualVarSplit = unEqualVar.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            Dictionary<string, string> unEqualVarDictionary = new Dictionary<string, string>();
            // Items are pairs, exactly as in the constant section above.
            foreach (string unEqualVarItem in unEqualVarSplit)
            {
                string[] unEqualVarItemSplit = unEqualVarItem.Split(',');
                unEqualVarDictionary.Add(unEqualVarItemSplit[0], unEqualVarItemSplit[1]);
            }
            settings.unEqualVar = unEqualVarDictionary;
        }

        /// <summary>
        /// Returns the text between the first { and the first } after target. For
        /// "ConstVar{a,1;}VarRange{...}", it returns "a,1;". The first } ends the section, so
        /// section text cannot contain braces.
        /// </summary>
        public static string getTargetTxt(string text,string target)
        {
            int start = text.IndexOf(target);
            string sub = text.Substring(start);
            return sub.Substring(sub.IndexOf("{") + 1, sub.IndexOf("}") - sub.IndexOf("{") - 1);
        }

    }
}
