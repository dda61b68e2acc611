// Stands in for the product's server: the Storage operations of the file store.
using Newtonsoft.Json.Linq;
using StorageApi.Models;

namespace Server
{
    public class FileApi
    {
        readonly Store store;

        public FileApi(Store store)
        {
            this.store = store;
        }

        /// <summary>The account's file with this storage name; null if none.</summary>
        JObject Find(string account, string storageName)
        {
            JObject file = store.FindBy("File", "StorageName", storageName);
            return file != null && (string)file["AccountName"] == (account ?? "") ? file : null;
        }

        /// <summary>Stores the file; StorageName names it from then on.</summary>
        public UploadFileRspnMdl UploadFile(UploadFileRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessKey))
            {
                return new UploadFileRspnMdl { Response = Store.BadKey };
            }
            JObject file = string.IsNullOrEmpty(rq.FileName) ? null : store.SaveFile(rq.AccountName, rq.FileName, rq.FileData);
            if (file == null)
            {
                return new UploadFileRspnMdl { Response = "A file name and base64 file data are required" };
            }
            return new UploadFileRspnMdl { Response = "OK", StorageName = (string)file["StorageName"] };
        }

        public DownloadFileRspnMdl DownloadFile(DownloadFileRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessKey))
            {
                return new DownloadFileRspnMdl { Response = Store.BadKey };
            }
            JObject file = Find(rq.AccountName, rq.StorageName);
            if (file == null)
            {
                return new DownloadFileRspnMdl { Response = "File not found" };
            }
            return new DownloadFileRspnMdl { Response = "OK", FileName = (string)file["FileName"], FileData = (string)file["FileData"] };
        }

        /// <summary>SharePublic 1 shares the file (its ShareCode opens s/{ShareCode}/{FileName}); 0 withdraws the share.</summary>
        public UpdateFileSharingRspnMdl UpdateFileSharing(UpdateFileSharingRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessKey))
            {
                return new UpdateFileSharingRspnMdl { Response = Store.BadKey };
            }
            JObject file = Find(rq.AccountName, rq.StorageName);
            if (file == null)
            {
                return new UpdateFileSharingRspnMdl { Response = "File not found" };
            }
            if (rq.SharePublic == 1)
            {
                return new UpdateFileSharingRspnMdl { Response = "OK", ShareCode = store.Share(file) };
            }
            file.Remove("ShareCode");
            return new UpdateFileSharingRspnMdl { Response = "OK", ShareCode = "" };
        }

        /// <summary>Stores the file, shares it and answers its public link.</summary>
        public UpdateWebSharingRspnMdl UpdateWebSharing(UpdateWebSharingRqstMdl rq)
        {
            if (!store.KeyOk(rq.AccessKey))
            {
                return new UpdateWebSharingRspnMdl { Response = Store.BadKey };
            }
            JObject file = string.IsNullOrEmpty(rq.FileName) ? null : store.SaveFile(rq.AccountName, rq.FileName, rq.FileData);
            if (file == null)
            {
                return new UpdateWebSharingRspnMdl { Response = "A file name and base64 file data are required" };
            }
            store.Share(file);
            return new UpdateWebSharingRspnMdl { Response = "OK", PublicUrl = store.PublicUrl(file) };
        }
    }
}
