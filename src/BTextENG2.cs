using UnityEngine;

/// <summary>
/// The English table that BIdiomas copies from when English is chosen: the same texts as BTextENG.
/// </summary>
[System.Serializable]
public class BTextENG2 : BTextENG {
}
