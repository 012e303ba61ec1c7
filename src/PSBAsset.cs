/*
 * Reads a file's raw bytes into this asset and records its path, the asset's name as characters
 * and the byte count.
 */
using UnityEngine;
using System.IO;
public class PSBAsset : ScriptableObject {
    public char[] sPSBName;
    public int nDataSize;
    public string sPSBPath;
    public byte[] Data { get; protected set;}
    public void Load(string psbFile) {
        sPSBPath = psbFile;
        Data = File.ReadAllBytes(psbFile);
        sPSBName = name.ToCharArray();
        nDataSize = Data.Length;
    }
}
