using System.Collections.Generic;

/// <summary>
/// The server's answer to a rank request: the player's own entry (null while the player has no
/// result in that race) and the leading entries, best first.
/// </summary>
public class ResponseRank
{
    public EntityRankInfo rankSelf;
    public List<EntityRankInfo> rankList;
}
