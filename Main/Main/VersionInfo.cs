/*
 * Holds four string values (an id, version id, memo and date) in pass-through properties that
 * store whatever is assigned, including null.
 */
namespace Main
{
   public class VersionInfo
    {
       string strId;

       public string Id
       {
           get { return strId; }
           set { strId = value; }
       }
       string strVersionId;

       public string VersionId
       {
           get { return strVersionId; }
           set { strVersionId = value; }
       }
       string strversionMemo;

       public string versionMemo
       {
           get { return strversionMemo; }
           set { strversionMemo = value; }
       }
       string strVersionDate;

       /// <summary>
       /// The date stays raw text, and nothing here parses or checks it.
       /// </summary>
       public string VersionDate
       {
           get { return strVersionDate; }
           set { strVersionDate = value; }
       }
    }
}
