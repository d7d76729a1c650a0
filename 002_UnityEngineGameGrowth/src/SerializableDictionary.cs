/*
 * Lets Unity serialize a Dictionary by copying its entries into parallel key and value lists
 * before saving, then rebuilding the dictionary from those lists after loading.
 */
using System.Collections.Generic;

namespace UnityEngine.GameGrowth
{
    [System.Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, ISerializationCallbackReceiver
    {
        [SerializeField]
        private List<TKey> m_Keys;
        [SerializeField]
        private List<TValue> m_Values;

        public void OnBeforeSerialize()
        {
            m_Keys = new List<TKey>(Keys);
            m_Values = new List<TValue>(Values);
        }

        public void OnAfterDeserialize()
        {
            Clear();
            for (int i = 0; i < m_Keys.Count; i++)
            {
                // The indexer is used rather than Add, so a key repeated in the lists keeps its
                // last value instead of throwing.
                this[m_Keys[i]] = m_Values[i];
            }
        }
    }
}
