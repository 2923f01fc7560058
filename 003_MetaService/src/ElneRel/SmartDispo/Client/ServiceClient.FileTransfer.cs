/*
 * Moves file data between this client and the server over plain HTTP handlers, and adds a few
 * service wrappers. Downloads (file content, thumbnails, rendered PDFs) and uploads build their
 * URLs from ServerName and _useSSL, and every HTTP request sends cookie.Cookie as its Cookie
 * header. Uploads without a reference ID first call PreCreateFileReference and use the new ID;
 * files go up whole through UploadFile.ashx, in 10 MiB chunks through UploadFile2.ashx, or as a
 * queued ServiceRequest that reports back through OnUploadFile. Failures come back as null or
 * false, with HTTP 400 bodies traced. The rest records MetaService errors into LastError_* and
 * raises callbacks, runs imports, and fetches attribute groups.
 */
using ElneRel.SmartDispo.BusinessObjects;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.Xml.Serialization;

namespace ElneRel.SmartDispo.Client
{
    public partial class ServiceClient : PropertyNotifyBase, IDisposable
    {
        /// <summary>
        /// Sets whichever of reference ID, file hash and import key the caller gives on the
        /// request, then calls fileClient either synchronously or asynchronously depending on the
        /// async flag. Returns the FileReference only when Status is 1. Any other status goes to
        /// emitFileServiceError and yields null; an exception is traced and also yields null.
        /// </summary>
        private async Task<FileReference> _GetFileReference(long? fileReferenceID, string fileHash, string importKey, bool async)
        {
            try
            {
                FileService.GetFileReferenceRequest req = new FileService.GetFileReferenceRequest();

                req.ReferenceID = fileReferenceID;
                req.FileHash = fileHash;
                req.ImportKey = importKey;

                FileService.GetFileReferenceResponse resp = null;

                // With async false nothing is awaited, so the method runs to completion on the
                // calling thread before it returns its task.
                if (async)
                {
                    resp = await fileClient.GetFileReferenceAsync(req);
                }
                else
                {
                    resp = fileClient.GetFileReference(req);
                }

                FileReference res = null;

                // Success here means Status equals exactly 1, while the upload methods below
                // accept any Status greater than zero.
                if (resp.Status == 1)
                {
                    res = resp.FileReference;
                }
                else
                {
                    emitFileServiceError("GetFileReference", resp);
                }

                return res;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("ServiceClient.GetFileReference: " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Runs the blocking GetFileContent on a thread-pool task through Task.Factory.StartNew, so
        /// the caller's thread is not held during the download; the result follows the same
        /// null-on-failure rule.
        /// </summary>
        public async Task<byte[]> GetFileContentAsync(long fileRefID, bool thumb = false, int? width = null, int? height = null)
        {
            return await Task<byte[]>.Factory.StartNew(() =>
            {
                return GetFileContent(fileRefID, thumb, width, height);
            });
        }

        /// <summary>
        /// Downloads the stored bytes for a reference, or a thumbnail of them, with an HTTP GET.
        /// The thumbnail size parameters are added only when thumb is true, so width and height are
        /// ignored otherwise. Example: fileRefID 42, thumb true, width 200 and no height gives
        /// ".../GetFile.ashx?referenceID=42&amp;thumb=1&amp;w=200". Returns null when the download
        /// throws.
        /// </summary>
        public byte[] GetFileContent(long fileRefID, bool thumb = false, int? width = null, int? height = null)
        {
            byte[] res = null;

            string url = "";
            if (_useSSL)
            {
                url = "https://" + ServerName + "/GetFile.ashx?referenceID=" + fileRefID.ToString();
            }
            else
            {
                url = "http://" + ServerName + "/GetFile.ashx?referenceID=" + fileRefID.ToString();
            }

            if (thumb)
            {
                url += "&thumb=1";

                if (width.HasValue)
                {
                    url += "&w=" + width.Value.ToString();
                }
                if (height.HasValue)
                {
                    url += "&h=" + height.Value.ToString();
                }
            }

            try
            {
                WebClient wc = new WebClient();

                // The same cookie header is attached to every HTTP request in this file.
                wc.Headers.Add(HttpRequestHeader.Cookie, cookie.Cookie);

                res = wc.DownloadData(url);
            }
            catch (WebException wex)
            {
                // Only an HTTP 400 reply is inspected: its body, sized by ContentLength, is
                // deserialized as a GetFileResponse so the server's status and message can be
                // traced. Any other status code, or a failure with no HTTP response, leaves res
                // null without a trace.
                if (wex.Response != null && wex.Response is HttpWebResponse)
                {
                    HttpWebResponse resp = wex.Response as HttpWebResponse;

                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                    {
                        int respContentLen = (int)resp.ContentLength;
                        byte[] respContent = new byte[respContentLen];
                        resp.GetResponseStream().Read(respContent, 0, respContentLen);

                        XmlSerializer xs = new XmlSerializer(typeof(GetFileResponse));
                        GetFileResponse gfres = (GetFileResponse)xs.Deserialize(new MemoryStream(respContent));
                        Trace.WriteLine("ServiceClient::GetFileContent(" + fileRefID.ToString() + ") ERROR: "
                            + gfres.Status.ToString() + " -> " + gfres.ErrorMessage);
                    }
                }
            }
            catch (Exception)
            {
            }

            return res;
        }

        /// <summary>
        /// Uploads a local file in one multipart POST to UploadFile.ashx. A missing file returns
        /// null at once. When fileRefID is null, a reference is pre-created first, named after
        /// filenameOverride or else the file's own name, with the file's UTC creation and write
        /// times. The return value is that pre-created reference when the server reports Status
        /// &gt; 0. When the caller passes fileRefID, fr stays null, so the method returns null on
        /// success as well as on failure.
        /// </summary>
        public FileReference UploadFile(string filename, long? fileRefID, string filenameOverride = null)
        {
            FileInfo fi = new FileInfo(filename);

            if (fi.Exists)
            {
                FileReference fr = null;

                if (!fileRefID.HasValue)
                {
                    fr = PreCreateFileReference(filenameOverride != null ? filenameOverride : fi.Name, fi.CreationTimeUtc, fi.LastWriteTimeUtc, "");
                    // If pre-creation fails, nothing is uploaded and no URL is built.
                    if (fr == null)
                    {
                        return null;
                    }

                    fileRefID = fr.FileReferenceID;
                }

                byte[] respContent = null;

                string url = "";
                url = (_useSSL ? "https://" : "http://") + ServerName + "/UploadFile.ashx?referenceID=" + fileRefID.Value.ToString();

                try
                {
                    WebClient wc = new WebClient();

                    wc.Headers.Add(HttpRequestHeader.Cookie, cookie.Cookie);

                    // WebClient.UploadFile posts the file as multipart/form-data and returns the
                    // reply body, which the server sends as an UploadFileResponse in XML.
                    respContent = wc.UploadFile(url, filename);

                    
                    XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                    MemoryStream ms = new MemoryStream(respContent);
                    UploadFileResponse resp = (UploadFileResponse)xs.Deserialize(ms);
                    if (resp.Status > 0)
                    {
                        return fr;
                    }
                }
                catch (WebException wex)
                {
                    // An HTTP 400 reply carries an UploadFileResponse that explains the rejection.
                    // The inner try makes an unreadable body produce its own trace line instead of
                    // escaping to the outer catch.
                    if (wex.Response != null && wex.Response is HttpWebResponse)
                    {
                        HttpWebResponse resp = wex.Response as HttpWebResponse;

                        if (resp.StatusCode == HttpStatusCode.BadRequest)
                        {
                            try
                            {
                                int respContentLen = (int)resp.ContentLength;
                                byte[] rc = new byte[respContentLen];
                                resp.GetResponseStream().Read(rc, 0, respContentLen);

                                XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                                UploadFileResponse ufres = (UploadFileResponse)xs.Deserialize(new MemoryStream(rc));
                                Trace.WriteLine("ServiceClient::UploadFile(" + filename
                                    + ") ERROR: " + ufres.Status.ToString() + " -> " + ufres.ErrorMessage);
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine("ServiceClient::UploadFile(" + filename + ") ERROR: Response not Deserializable: " + ex.Message);
                            }
                        }
                    }
                }
                catch (Exception)
                { }
            }
            return null;
        }

        /// <summary>
        /// Uploads the full contents of a MemoryStream to an existing reference.
        /// WebClient.UploadFile takes a file path, so the bytes go through a temporary file first.
        /// stream.ToArray copies the whole buffer regardless of the stream's current Position.
        /// Returns true only when the server's Status is greater than zero.
        /// </summary>
        public bool UploadStream(MemoryStream stream, long fileRefID)
        {
            byte[] respContent = null;

            string url = "";
            url = (_useSSL ? "https://" : "http://") + ServerName + "/UploadFile.ashx?referenceID=" + fileRefID.ToString();

            try
            {
                // GetTempFileName creates an empty file on disk and returns its path. The finally
                // block below removes it even when the write or the upload throws.
                string tempFile = Path.GetTempFileName();
                try
                {
                    File.WriteAllBytes(tempFile, stream.ToArray());

                    WebClient wc = new WebClient();

                    wc.Headers.Add(HttpRequestHeader.Cookie, cookie.Cookie);

                    respContent = wc.UploadFile(url, tempFile);
                }
                finally
                {
                    // The temporary file can be deleted before the reply is parsed, because
                    // respContent already holds the server's answer in memory.
                    File.Delete(tempFile);
                }

                XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                MemoryStream ms = new MemoryStream(respContent);
                UploadFileResponse resp = (UploadFileResponse)xs.Deserialize(ms);
                if (resp.Status > 0)
                {
                    return true;
                }
            }
            catch (WebException wex)
            {
                if (wex.Response != null && wex.Response is HttpWebResponse)
                {
                    HttpWebResponse resp = wex.Response as HttpWebResponse;

                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                    {
                        try
                        {
                            int respContentLen = (int)resp.ContentLength;
                            byte[] rc = new byte[respContentLen];
                            resp.GetResponseStream().Read(rc, 0, respContentLen);

                            XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                            UploadFileResponse ufres = (UploadFileResponse)xs.Deserialize(new MemoryStream(rc));
                            // This 400 path traces the reference ID, because this method has no
                            // file name.
                            Trace.WriteLine("ServiceClient::UploadStream(" + fileRefID.ToString()
                                + ") ERROR: " + ufres.Status.ToString() + " -> " + ufres.ErrorMessage);
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine("ServiceClient::UploadStream(" + fileRefID.ToString() + ") ERROR: Response not Deserializable: " + ex.Message);
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return false;
        }


        /// <summary>
        /// Runs the blocking UploadFile on a thread-pool task. The result and its null cases are
        /// the same as UploadFile.
        /// </summary>
        public async Task<FileReference> UploadFileAsync2(string filename, long? fileRefID, string filenameOverride = null)
        {
            return await Task<FileReference>.Factory.StartNew(() =>
            {
                return UploadFile(filename, fileRefID, filenameOverride);
            });
        }

        /// <summary>
        /// FinalAction below calls this with the reference ID and status taken from the server
        /// reply, or -1 for both when the queued request ended with an error.
        /// </summary>
        public delegate void OnUploadFileHandler(long fileRefID, int status);

        /// <summary>
        /// Handlers are stored in the _onUploadFile field, which FinalAction reads when a queued
        /// upload finishes.
        /// </summary>
        public event OnUploadFileHandler OnUploadFile
        {
            add
            {
                _onUploadFile += value;
            }
            remove
            {
                _onUploadFile -= value;
            }
        }


        /// <summary>
        /// Despite its name, this returns synchronously: it checks the file, pre-creates a
        /// reference if none is given, puts an upload ServiceRequest on _serviceRequestQueue, and
        /// returns the pre-created reference (null when fileRefID was supplied or the file is
        /// missing). The upload runs after this method returns, and its outcome reaches subscribers
        /// only through OnUploadFile.
        /// </summary>
        public FileReference UploadFileAsync(string filename, long? fileRefID, string filenameOverride)
        {
            FileInfo fi = new FileInfo(filename);

            if (fi.Exists)
            {
                FileReference fr = null;

                if (!fileRefID.HasValue)
                {
                    fr = PreCreateFileReference(filenameOverride != null ? filenameOverride : fi.Name, fi.CreationTimeUtc, fi.LastWriteTimeUtc, "");
                    if (fr == null)
                    {
                        return null;
                    }

                    fileRefID = fr.FileReferenceID;
                }


                // These fields mark the request as an upload of the local file to the given
                // reference ID.
                ServiceRequest sr = new ServiceRequest();

                sr.isUpload = true;
                sr.localFileName = filename;
                sr.fileReferenceID = fileRefID.Value;

                // Async = true is what later lets FinalAction raise OnUploadFile; the callback is
                // skipped when it is false.
                ServiceUserState s = new ServiceUserState() { Async = true };
                sr.state = s;

                // Runs once the queued request has finished. When s.Error is null, s.Result is
                // read as an UploadFileResponse to get the uploaded ID and status. Otherwise both
                // stay -1, so a status of -1 tells handlers that the request itself failed. Its
                // return value is the status.
                s.FinalAction = () =>
                {
                    int fileUploadStatus = -1;
                    long uploadedFileRefID = -1;

                    if (s.Error == null)
                    {
                        UploadFileResponse ufr = s.Result as UploadFileResponse;
                        uploadedFileRefID = ufr.FileReferenceID;
                        fileUploadStatus = ufr.Status;
                    }

                    if (_onUploadFile != null && s.Async)
                    {
                        // Handlers are invoked through the dispatcher at Normal priority with the
                        // ID and status in that order, matching OnUploadFileHandler's parameters.
                        PropertyNotifyBase.CallDispatcherDelegate(_onUploadFile, new object[] { uploadedFileRefID, fileUploadStatus }, DispatcherPriority.Normal);
                    }

                    return fileUploadStatus;
                };

                _serviceRequestQueue.Enqueue(sr);

                return fr;
            }
            return null;
        }


        /// <summary>
        /// Uploads a local file as a series of POSTs to UploadFile2.ashx, one per 10 MiB chunk,
        /// each carrying its byte offset and a final flag. Reference handling is the same as
        /// UploadFile. Returns the pre-created reference only after every chunk is accepted (Status
        /// &gt; 0). Any rejected chunk or exception returns null and sends no further chunks. The
        /// optional progress delegate gets the running byte count and the file length.
        /// </summary>
        public FileReference UploadFile2(string filename, long? fileRefID, string filenameOverride = null, UploadFileProgress progress = null)
        {
            FileInfo fi = new FileInfo(filename);

            if (fi.Exists)
            {
                FileReference fr = null;

                if (!fileRefID.HasValue)
                {
                    fr = PreCreateFileReference(filenameOverride != null ? filenameOverride : fi.Name, fi.CreationTimeUtc, fi.LastWriteTimeUtc, "");
                    if (fr == null)
                    {
                        return null;
                    }

                    fileRefID = fr.FileReferenceID;
                }

                string url = "";
                // {0} is filled with the chunk's byte offset and {1} with "1" for the last chunk,
                // "0" otherwise.
                url = (_useSSL ? "https://" : "http://") + ServerName + "/UploadFile2.ashx?referenceID=" + fileRefID.Value.ToString()
                    + "&position={0}&final={1}";

                FileStream fs = null;

                try
                {
                    long uploadedSize = 0;

                    // 10 * 1024 * 1024 = 10,485,760 bytes per chunk.
                    long chunkLength = 10 * 1024 * 1024;

                    fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);

                    long position = 0;

                    // position is 0 at this point, so start is always 0 and the loop always begins
                    // with the first chunk.
                    int start = (int)(position / chunkLength);

                    // Ceiling division. A 23,000,000-byte file gives 2 full chunks (20,971,520
                    // bytes) and a remainder of 2,028,480, so steps is 3. A file of exactly
                    // 10,485,760 bytes gives 1. An empty file gives 0, so the loop is skipped and
                    // the method returns without any POST.
                    int steps = (int)(fs.Length / chunkLength) + (fs.Length % chunkLength > 0 ? 1 : 0);

                    for (int i = start; i < steps; i++)
                    {
                        // chunkLength is long, so the product is computed as long and offsets past
                        // 2 GiB are not cut down to int.
                        position = i * chunkLength;

                        fs.Position = position;

                        int chunkLen = (int)chunkLength;

                        bool isFinal = false;

                        // Only the last chunk is sized to the remainder and flagged final=1. Every
                        // other chunk is sent with final=0. For the 25 MB example, the third chunk
                        // is 4 MB long.
                        if ((fs.Length - position) <= chunkLength)
                        {
                            // Continuing the 23,000,000-byte example, the third chunk starts at
                            // 20,971,520 and is 2,028,480 bytes long.
                            chunkLen = (int)(fs.Length - position);
                            isFinal = true;
                        }

                        // For the second chunk of that example the query ends in
                        // "&position=10485760&final=0".
                        HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(string.Format(url, position, isFinal ? "1" : "0"));
                        request.Headers.Add(HttpRequestHeader.Cookie, cookie.Cookie);
                        request.Method = "POST";
                        // ContentLength is declared up front and write buffering is off, so the
                        // body streams straight to the connection without the whole chunk being
                        // held in memory. The bytes written below must add up to exactly chunkLen.
                        request.ContentLength = chunkLen;
                        request.AllowWriteStreamBuffering = false;

                        Stream stream = request.GetRequestStream();

                        // 64KB per cycle
                        int bufferSize = 64 * 1024;
                        byte[] buffer = new byte[bufferSize];
                        // Reads until the stream reaches the end of this chunk or the end of the
                        // file. 10,485,760 / 65,536 = 160, so when each read fills the buffer, a
                        // full chunk takes exactly 160 reads and no read runs past the chunk
                        // boundary.
                        while (fs.Position < ((i + 1) * chunkLength) && fs.Position < fs.Length)
                        {
                            int readLength = fs.Read(buffer, 0, buffer.Length);
                            stream.Write(buffer, 0, readLength);
                            uploadedSize += readLength;

                            if (progress != null) {
                                // uploadedSize keeps counting across chunks, so the progress
                                // reports total bytes sent out of fs.Length, posted through the
                                // dispatcher at Normal priority.
                                PropertyNotifyBase.CallDispatcherDelegate(progress, new object[] { uploadedSize, fs.Length }, DispatcherPriority.Normal);
                            }
                        }
                        stream.Close();



                        // GetResponse waits for the server's answer to this chunk, so chunks go
                        // out strictly one after another. The reply is copied into a MemoryStream
                        // and rewound before it is deserialized.
                        HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
                        MemoryStream ms = new MemoryStream();
                        byte[] buffer2 = new byte[1024 * 10];
                        int length = 0;
                        Stream stream2 = httpWebResponse.GetResponseStream();
                        while ((length = stream2.Read(buffer2, 0, buffer2.Length)) > 0)
                        {
                            ms.Write(buffer2, 0, length);
                        }
                        ms.Position = 0;


                        XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                        UploadFileResponse resp = (UploadFileResponse)xs.Deserialize(ms);
                        // A chunk with Status of zero or less stops the upload, and the chunks
                        // after it are never sent.
                        if (resp.Status <= 0)
                        {
                            return null;
                        }
                    }

                    return fr;
                }
                catch (WebException wex)
                {
                    if (wex.Response != null && wex.Response is HttpWebResponse)
                    {
                        HttpWebResponse resp = wex.Response as HttpWebResponse;

                        if (resp.StatusCode == HttpStatusCode.BadRequest)
                        {
                            try
                            {
                                int respContentLen = (int)resp.ContentLength;
                                byte[] rc = new byte[respContentLen];
                                resp.GetResponseStream().Read(rc, 0, respContentLen);

                                XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                                UploadFileResponse ufres = (UploadFileResponse)xs.Deserialize(new MemoryStream(rc));
                                Trace.WriteLine("ServiceClient::UploadFile2(" + filename
                                    + ") ERROR: " + ufres.Status.ToString() + " -> " + ufres.ErrorMessage);
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine("ServiceClient::UploadFile2(" + filename + ") ERROR: Response not Deserializable: " + ex.Message);
                            }
                        }
                    }
                }
                catch (Exception)
                { }
                finally
                {
                    // Runs on every exit path, including the early returns inside the loop, so the
                    // file handle is released.
                    if (fs != null)
                    {
                        fs.Dispose();
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Runs UploadFile2 on a thread-pool task. Progress callbacks still go through the
        /// dispatcher, so they stay separate from this background thread.
        /// </summary>
        public async Task<FileReference> UploadFile2Async(string filename, long? fileRefID, string filenameOverride = null,
            UploadFileProgress progress = null)
        {
            return await Task<FileReference>.Factory.StartNew(() =>
            {
                return UploadFile2(filename, fileRefID, filenameOverride, progress);
            });
        }

        /// <summary>
        /// Sends a caller-supplied stream to an existing reference using the same chunk protocol as
        /// UploadFile2. The stream must support Length, Position and seeking. Returns true once
        /// every chunk is accepted, including a zero-length stream that sends nothing, and false on
        /// a rejected chunk or any exception. No progress is reported.
        /// </summary>
        public bool UploadStream2(Stream stream, long fileRefID)
        {
            string url = "";
            url = (_useSSL ? "https://" : "http://") + ServerName + "/UploadFile2.ashx?referenceID=" + fileRefID.ToString()
                + "&position={0}&final={1}";

            // Starting from offset 0 means reads the caller made earlier do not shift the offsets
            // sent to the server.
            stream.Position = 0;

            try
            {
                long chunkLength = 10 * 1024 * 1024;

                long position = 0;

                int start = (int)(position / chunkLength);

                int steps = (int)(stream.Length / chunkLength) + (stream.Length % chunkLength > 0 ? 1 : 0);

                for (int i = start; i < steps; i++)
                {
                    position = i * chunkLength;

                    stream.Position = position;

                    int chunkLen = (int)chunkLength;

                    bool isFinal = false;

                    // The last chunk is sized to the bytes left and flagged final, as in
                    // UploadFile2.
                    if ((stream.Length - position) <= chunkLength)
                    {
                        chunkLen = (int)(stream.Length - position);
                        isFinal = true;
                    }

                    HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(string.Format(url, position, isFinal ? "1" : "0"));
                    request.Headers.Add(HttpRequestHeader.Cookie, cookie.Cookie);
                    request.Method = "POST";
                    request.ContentLength = chunkLen;
                    request.AllowWriteStreamBuffering = false;

                    Stream requestStream = request.GetRequestStream();

                    // 64KB per cycle
                    int bufferSize = 64 * 1024;
                    byte[] buffer = new byte[bufferSize];
                    while (stream.Position < ((i + 1) * chunkLength) && stream.Position < stream.Length)
                    {
                        int readLength = stream.Read(buffer, 0, buffer.Length);
                        requestStream.Write(buffer, 0, readLength);

                    }
                    requestStream.Close();



                    HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
                    MemoryStream responseStream = new MemoryStream();
                    byte[] buffer2 = new byte[1024 * 10];
                    int length = 0;
                    Stream stream2 = httpWebResponse.GetResponseStream();
                    // Copies the reply until Read returns 0, then rewinds the buffer so
                    // XmlSerializer reads it from the start.
                    do
                    {
                        length = stream2.Read(buffer2, 0, buffer2.Length);
                        responseStream.Write(buffer2, 0, length);
                    } while (length > 0);
                    responseStream.Position = 0;


                    XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                    UploadFileResponse resp = (UploadFileResponse)xs.Deserialize(responseStream);
                    if (resp.Status <= 0)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch (WebException wex)
            {
                if (wex.Response != null && wex.Response is HttpWebResponse)
                {
                    HttpWebResponse resp = wex.Response as HttpWebResponse;

                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                    {
                        try
                        {
                            int respContentLen = (int)resp.ContentLength;
                            byte[] rc = new byte[respContentLen];
                            resp.GetResponseStream().Read(rc, 0, respContentLen);

                            XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                            UploadFileResponse ufres = (UploadFileResponse)xs.Deserialize(new MemoryStream(rc));
                            Trace.WriteLine("ServiceClient::UploadStream2() ERROR: "
                                + ufres.Status.ToString() + " -> " + ufres.ErrorMessage);
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine("ServiceClient::UploadStream2() ERROR: Response not Deserializable: " + ex.Message);
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return false;
        }

        /// <summary>
        /// Sends a whole byte array as one chunk: a single POST with position 0 and final=1, no
        /// splitting. Returns true when the server's Status is greater than zero, false on
        /// rejection or exception.
        /// </summary>
        public bool UploadBlob(byte[] fileData, long fileRefID)
        {
            string url = "";
            url = (_useSSL ? "https://" : "http://") + ServerName + "/UploadFile2.ashx?referenceID=" + fileRefID.ToString()
                + "&position={0}&final={1}";

            try
            {
                // Formatting the template with 0 and "1" gives a query ending in
                // "&position=0&final=1".
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(string.Format(url, 0, "1"));
                request.Headers.Add(HttpRequestHeader.Cookie, cookie.Cookie);
                request.Method = "POST";
                request.ContentLength = fileData.Length;
                request.AllowWriteStreamBuffering = false;

                Stream requestStream = request.GetRequestStream();
                requestStream.Write(fileData, 0, fileData.Length);
                requestStream.Close();


                HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();
                MemoryStream responseStream = new MemoryStream();
                byte[] buffer2 = new byte[1024 * 10];
                int length = 0;
                Stream stream2 = httpWebResponse.GetResponseStream();
                do
                {
                    length = stream2.Read(buffer2, 0, buffer2.Length);
                    responseStream.Write(buffer2, 0, length);
                } while (length > 0);
                responseStream.Position = 0;

                XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                UploadFileResponse resp = (UploadFileResponse)xs.Deserialize(responseStream);
                if (resp.Status <= 0)
                {
                    return false;
                }

                return true;
            }
            catch (WebException wex)
            {
                if (wex.Response != null && wex.Response is HttpWebResponse)
                {
                    HttpWebResponse resp = wex.Response as HttpWebResponse;

                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                    {
                        try
                        {
                            int respContentLen = (int)resp.ContentLength;
                            byte[] rc = new byte[respContentLen];
                            resp.GetResponseStream().Read(rc, 0, respContentLen);

                            XmlSerializer xs = new XmlSerializer(typeof(UploadFileResponse));
                            UploadFileResponse ufres = (UploadFileResponse)xs.Deserialize(new MemoryStream(rc));
                            Trace.WriteLine("ServiceClient::UploadStream2() ERROR: "
                                + ufres.Status.ToString() + " -> " + ufres.ErrorMessage);
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine("ServiceClient::UploadStream2() ERROR: Response not Deserializable: " + ex.Message);
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return false;
        }


        /// <summary>
        /// Runs GetRenderEntityContent on a thread-pool task. It returns null on the same failures.
        /// </summary>
        public async Task<byte[]> GetRenderEntityContentAsync(EntityTypes entityType, long entityID)
        {
            return await Task<byte[]>.Factory.StartNew(() =>
            {
                return GetRenderEntityContent(entityType, entityID);
            });
        }

        /// <summary>
        /// Asks RenderEntity.ashx to render one entity as PDF and returns the bytes, or null on
        /// failure. The entity type is sent as its integer enum value. Example: a type whose value
        /// is 3 and ID 17 produce "?et=3&amp;id=17&amp;out=pdf".
        /// </summary>
        public byte[] GetRenderEntityContent(EntityTypes entityType, long entityID)
        {
            byte[] res = null;

            string url = "";
            if (_useSSL)
            {
                url = "https://" + ServerName + "/RenderEntity.ashx?et=" + ((int)entityType).ToString() + "&id=" + entityID.ToString() + "&out=pdf";
            }
            else
            {
                url = "http://" + ServerName + "/RenderEntity.ashx?et=" + ((int)entityType).ToString() + "&id=" + entityID.ToString() + "&out=pdf";
            }

            try
            {
                WebClient wc = new WebClient();

                wc.Headers.Add(HttpRequestHeader.Cookie, cookie.Cookie);

                res = wc.DownloadData(url);
            }
            catch (WebException wex)
            {
                if (wex.Response != null && wex.Response is HttpWebResponse)
                {
                    HttpWebResponse resp = wex.Response as HttpWebResponse;

                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                    {
                        int respContentLen = (int)resp.ContentLength;
                        byte[] respContent = new byte[respContentLen];
                        resp.GetResponseStream().Read(respContent, 0, respContentLen);

                        // Unlike the file handlers, this 400 body is traced as UTF-8 text rather
                        // than deserialized as XML.
                        string content = Encoding.UTF8.GetString(respContent);

                        Trace.WriteLine("ServiceClient::GetRenderEntityContent(" + entityType.ToString() + ", " + entityID.ToString() + ") ERROR: " + content);
                    }
                }
            }
            catch (Exception)
            {
            }

            return res;
        }

        //// IMPORT

        public List<BusinessObjects.Import.ImportResult> ImportObjects(List<BusinessObjects.Import.ImportObject> objects, bool doNotUpdateObjects)
        {
            // Sends the objects and the DoNotUpdateObjects flag to ImportClient in one request.
            // Returns the per-object results only when Status is greater than zero. A non-positive
            // status or any exception returns null.
            List<BusinessObjects.Import.ImportResult> res = null;
            try
            {
                ImportService.ImportObjectsRequest req = new ImportService.ImportObjectsRequest();

                req.Objects = objects;
                req.DoNotUpdateObjects = doNotUpdateObjects;

                ImportService.ImportObjectsResponse resp = ImportClient.ImportObjects(req);

                if (resp.Status > 0)
                {
                    return resp.Results;
                }
            }
            catch (Exception)
            {
            }
            return res;
        }

        /// <summary>
        /// Same request and null rules as ImportObjects, but it awaits ImportObjectsAsync instead
        /// of blocking.
        /// </summary>
        public async Task<List<BusinessObjects.Import.ImportResult>> ImportObjectsAsync(List<BusinessObjects.Import.ImportObject> objects, bool doNotUpdateObjects)
        {
            List<BusinessObjects.Import.ImportResult> res = null;
            try
            {
                ImportService.ImportObjectsRequest req = new ImportService.ImportObjectsRequest();

                req.Objects = objects;
                req.DoNotUpdateObjects = doNotUpdateObjects;

                ImportService.ImportObjectsResponse resp = await ImportClient.ImportObjectsAsync(req);

                if (resp.Status > 0)
                {
                    return resp.Results;
                }
            }
            catch (Exception)
            {
            }
            return res;
        }

        /// <summary>
        /// Records a failed MetaService reply and then notifies listeners. The LastError_*
        /// properties are set before any callback is queued, so handlers can read them. Five
        /// statuses are routed, each to its own callback field; NotSupportedError goes to
        /// _onServiceError. Any other status is only recorded and traced. Each callback gets the
        /// service name, operation, status, message and stack trace in that order, through the
        /// dispatcher at Normal priority.
        /// </summary>
        private void emitMetaServiceError(string operationName, MetaService.ResponseBase resp)
        {
            LastError_Message = resp.ErrorMessage;
            LastError_Operation = operationName;
            LastError_Service = "MetaService";
            LastError_StackTrace = resp.StackTrace;
            LastError_Status = resp.Status;

            // The trace line has the form "MetaService::Operation(Status): Message".
            Trace.WriteLine(LastError_Service + "::" + LastError_Operation + "(" + LastError_Status + "): " + LastError_Message);

            switch (resp.Status)
            {
                case (int)MetaService.ResponseStatus.DatabaseError:
                    // A callback is queued only when a handler is attached. With no handler, the
                    // error lives only in LastError_* and the trace.
                    if (_onDatabaseError != null)
                    {
                        PropertyNotifyBase.CallDispatcherDelegate(_onDatabaseError, new object[] {
                             "MetaService",
                            operationName,
                            resp.Status,
                            resp.ErrorMessage,
                            resp.StackTrace
                            }, DispatcherPriority.Normal);
                    }
                    break;
                case (int)MetaService.ResponseStatus.PermissionError:
                    if (_onPermissionError != null)
                    {
                        PropertyNotifyBase.CallDispatcherDelegate(_onPermissionError, new object[] {
                             "MetaService",
                            operationName,
                            resp.Status,
                            resp.ErrorMessage,
                            resp.StackTrace
                            }, DispatcherPriority.Normal);
                    }
                    break;
                case (int)MetaService.ResponseStatus.UserAlreadyExistsError:
                    if (_onUserAlreadyExistsError != null)
                    {
                        PropertyNotifyBase.CallDispatcherDelegate(_onUserAlreadyExistsError, new object[] {
                             "MetaService",
                            operationName,
                            resp.Status,
                            resp.ErrorMessage,
                            resp.StackTrace
                            }, DispatcherPriority.Normal);
                    }
                    break;
                case (int)MetaService.ResponseStatus.SessionError:
                    if (_onSessionError != null)
                    {
                        PropertyNotifyBase.CallDispatcherDelegate(_onSessionError, new object[] {
                             "MetaService",
                            operationName,
                            resp.Status,
                            resp.ErrorMessage,
                            resp.StackTrace
                            }, DispatcherPriority.Normal);
                    }
                    break;
                case (int)MetaService.ResponseStatus.NotSupportedError:
                    if (_onServiceError != null)
                    {
                        PropertyNotifyBase.CallDispatcherDelegate(_onServiceError, new object[] {
                             "MetaService",
                            operationName,
                            resp.Status,
                            resp.ErrorMessage,
                            resp.StackTrace
                            }, DispatcherPriority.Normal);
                    }
                    break;
            }
        }

        /// <summary>
        /// Retrieves the selected AttributeGroup
        /// </summary>
        public AttributeGroup GetAttributeGroup(long attributeGroupID)
        {
            // Passes the ID and false as the last argument to _GetAttributeGroups, blocks on
            // .Result, and returns the first group, or null when the list is empty.
            List<AttributeGroup> res = _GetAttributeGroups(attributeGroupID, null, false, null, null, false).Result;
            if (res.Count > 0)
            {
                return res[0];
            }
            else
            {
                return null;
            }
        }

        public async Task<AttributeGroup> GetAttributeGroupAsync(long attributeGroupID)
        {
            // Same lookup, but passes true as the last argument and awaits instead of blocking.
            List<AttributeGroup> res = await _GetAttributeGroups(attributeGroupID, null, false, null, null, true);
            if (res.Count > 0)
            {
                return res[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets all available AttributeGroups
        /// </summary>
        public List<AttributeGroup> GetAttributeGroups(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            // Passes null for the ID and forwards version, includeDeleted, ordering and limit,
            // blocking on .Result for the list.
            return _GetAttributeGroups(null, version, includeDeleted, orderBy, limit, false).Result;
        }

        public async Task<List<AttributeGroup>> GetAttributeGroupsAsync(long? version, bool includeDeleted, List<OrderByItem> orderBy, SelectLimit limit = null)
        {
            // Non-blocking form of GetAttributeGroups: passes true as the last argument and awaits
            // the list.
            return await _GetAttributeGroups(null, version, includeDeleted, orderBy, limit, true);
        }



    }
}
