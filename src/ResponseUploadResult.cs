/// <summary>
/// The server's answer to a result upload: the player's rank in that race before the upload (null
/// without an earlier result) and after it.
/// </summary>
public class ResponseUploadResult
{
    public int? rankOld;
    public int rankNew;
}
