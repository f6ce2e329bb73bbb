/*
 * Stores one data-item dictionary per period, keyed by the period number.
 */
using System.Collections.Generic;

namespace Obnedor.Model
{
    class datarecord
    {
        private Dictionary<int, Dictionary<string, DataItem>> _datarecord = new Dictionary<int, Dictionary<string, DataItem>>();
        public int Count
        {
            get
            {
                return _datarecord.Count;
            }
        }

        /// <summary>
        /// 获取_datarecord中的第k个字典
        /// </summary>
        public Dictionary<string, DataItem> GetData(int k)
        {
            // k is a key as passed to Add, not a position; a key that was never added throws
            // KeyNotFoundException.
            return _datarecord[k];
        }

        public void Add(int period, Dictionary<string, DataItem> data)
        {
            // Adding the same period twice throws.
            _datarecord.Add(period, data);
        }

    }
}
