/*
 * Turns the Data_dt table of a Word document into a brace-delimited text block, one element{...}
 * per row in row order, and also writes that table to data.html beside the executable.
 * ReadTableFromWord returns the DataSet unconverted.
 */
using System;
using System.Data;
using Obnedor.XML;

namespace Obnedor.Word2txt
{
    class ReadDataItem
    {
        public static string ReadDataFromWord(string path)
        {
            string txt = "Data{";
            DataSet dataTable = WordOperator.ReadWordDocForTable(path, true);

            // Text fields are quoted, the others are copied as they are, and Type is lower-cased.
            // A row with DName ab and Type INT yields element{DName{"ab"}NName{...}Type{int}...}.
            foreach (DataRow dr in dataTable.Tables["Data_dt"].Rows)
            {
                txt += "element{";
                txt += "DName{\"" + dr["DName"] + "\"}";
                txt += "NName{" + dr["NName"] + "}";
                txt += "Type{" + dr["Type"].ToString().ToLower() + "}";
                txt += "Meaning{\"" + dr["Meaning"] + "\"}";
                txt += "InitValue{" + dr["InitValue"] + "}";
                txt += "Note{\"" + dr["Note"] + "\"}";
                txt += "RangeType{" + dr["RangeType"] + "}";
                txt += "RangeMin{" + dr["RangeMin"] + "}";
                txt += "RangeMax{" + dr["RangeMax"] + "}";
                txt += "}";
            }

            txt += "}";

            Obnedor.Utility.HtmlOperator.writeFunctionJs(AppDomain.CurrentDomain.BaseDirectory + "data.html", dataTable.Tables["Data_dt"]);

            return txt;
        }
        public static DataSet ReadTableFromWord(string path)
        {
            return WordOperator.ReadWordDocForTable(path,false);
        }
    }
}
