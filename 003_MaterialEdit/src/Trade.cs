/*
 * Groups the materials of one trade, identified by a number and a text, and loads them through a
 * PipeReader from the trade's path on first access.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MaterialEdit
{
    public class Trade
    {
        private int m_nNummer;
        private string m_GewerkString;
        private string m_TradePath;
        private PipeReader m_ReaderRef;
        private List<Material> m_Material = new List<Material>();

        public Trade(int nNummer, string GewerkString, string Path, PipeReader piperef)
        {
            m_nNummer = nNummer;
            m_GewerkString = GewerkString;
            m_TradePath = Path;
            m_ReaderRef = piperef;
        }

        public int Nummer { get { return this.m_nNummer; } }
        public string GewerkString { get { return this.m_GewerkString; } }
        public string GewerkPath { get { return this.m_TradePath; } }

        public List<Material> Materials
        {
            get 
            {
                // With no reader the list stays as it is. With a reader, an empty list is read
                // again on each access.
                if (m_Material.Count <= 0 && m_ReaderRef != null)
                    m_ReaderRef.ReadMaterials(m_TradePath, ref m_Material, this);

                return m_Material;
            }
        }
    }
}
