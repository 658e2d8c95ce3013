/*
 * Loads and uploads resource images through a domain service, keeping a session dictionary in
 * memory and a second cache in isolated storage whose files are stamped with the server's
 * last-updated date. LoadImage maps the requested size to a fixed bucket and serves a session hit
 * directly. Otherwise it joins a request already running for the same key, or asks the server,
 * passing the stored date so that the server can reply with no data when the local copy is
 * current. Replies carry raw bytes, a URI or a Gravatar address. UploadPicture sends a chosen file
 * to the server behind a progress window and then drops that resource's session entries through
 * ClearCache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WorkBook.Client.FileWrapper;
using WorkBook.Server.Services.ResourceImage;

namespace WorkBook.Client.Helper {
    public static class ResourceImageHelper {
        /// <summary>
        /// Shared service context used for both the GetImage and SaveImage calls.
        /// </summary>
        private static ResourceImageContext domainContext;
        /// <summary>
        /// Decoded images keyed by GetCacheKey, so each resource and size bucket is decoded once
        /// per session.
        /// </summary>
        private static Dictionary<string, ImageSource> sessionCache;
        /// <summary>
        /// Server requests still tied to a cache key, so a second caller for the same key waits on
        /// that request instead of starting another.
        /// </summary>
        private static Dictionary<string, InvokeOperation<ResourceImageResult>> loadOperationsInProgress;
        /// <summary>
        /// Guards the two dictionaries when requests are registered, completed or cleared.
        /// </summary>
        private static object sessionLock;

        /// <summary>
        /// Builds the shared state once and raises the binding's send timeout so that large uploads
        /// and downloads are not cut off.
        /// </summary>
        static ResourceImageHelper() {
            domainContext = new ResourceImageContext();
            sessionCache = new Dictionary<string, ImageSource>();
            loadOperationsInProgress = new Dictionary<string, InvokeOperation<ResourceImageResult>>();
            sessionLock = new object();

            //set the domain context timeout to 1 hour
            ((WebDomainClient<ResourceImageContext.IResourceImageServiceContract>)domainContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
        }

        /// <summary>
        /// A resource id of zero or less, or a cancelled file dialog, returns without invoking
        /// onCompleted.
        /// </summary>
        public static void UploadPicture(int resourceId, bool cropImageToCenter, Action onCompleted) {
            if (resourceId <= 0) {
                return;
            }

            IOHelper.OpenFile("Image Files (*. png, *.jpg)|*.png;*.jpg",
                file => {
                    if (file == null) {
                        return;
                    }
                    UploadPicture(resourceId, cropImageToCenter, file, onCompleted);
                }
            );
        }

        /// <summary>
        /// Reads the whole file into one buffer with a single asynchronous read before sending it
        /// to the server.
        /// </summary>
        public static void UploadPicture(int resourceId, bool cropImageToCenter, IBaseFile resourceFile, Action onCompleted) {
            Stream fileStream = resourceFile.OpenRead();
            byte[] data = new byte[fileStream.Length];
            // The stream is closed in the callback once the read completes, and the UI
            // work is passed to the UI thread.
            fileStream.BeginRead(data, 0, (int)fileStream.Length,
                delegate(IAsyncResult ar) {
                    try {
                        fileStream.EndRead(ar);
                    } finally {
                        fileStream.Dispose();
                    }
                    // The read callback may run off the UI thread, so the service call and the
                    // child window are marshalled to the dispatcher.
                    Deployment.Current.Dispatcher.BeginInvoke(() => {
                        var operation = domainContext.SaveImage(resourceId, data, cropImageToCenter);

                        OperationInProgressChildWindow childWindow = new OperationInProgressChildWindow(operation);
                        // The handler runs when the window closes and does not check the
                        // operation's result, so the cache is cleared and onCompleted fires either
                        // way.
                        childWindow.Closed +=
                            (ss, ee) => {
                                ClearCache(resourceId);
                                if (onCompleted != null) {
                                    onCompleted();
                                }
                            };
                        childWindow.Show();
                    });
                }, null);
        }

        /// <summary>
        /// Only the in-memory entries are removed; isolated storage files and their dates stay.
        /// Keys are copied with ToArray because removing from a dictionary while enumerating its
        /// Keys would throw.
        /// </summary>
        public static void ClearCache(int resourceId) {
            lock (sessionLock) {
                foreach (string key in sessionCache.Keys.ToArray()) {
                    if (key.StartsWith(string.Format("ResourceImage_{0}", resourceId))) {
                        sessionCache.Remove(key);
                    }
                }
            }
        }

        /// <summary>
        /// The attempt argument counts retries: calls with attempt 0 to 3 run, and a call with 4
        /// throws, so a key is tried at most four times per chain.
        /// </summary>
        public static void LoadImage(int resourceId, int size, Action<int, ImageSource> onCompleted, bool ignoreCache = false, int attempt = 0) {
            if (resourceId <= 0) {
                throw new ArgumentOutOfRangeException("resourceId");
            }

            if (size <= 0) {
                throw new ArgumentOutOfRangeException("size");
            }

            if (onCompleted == null) {
                throw new ArgumentNullException("onCompleted");
            }

            if (attempt > 3) {
                throw new InvalidOperationException(string.Format("We attempted to load the same image: {0} at {1} more then 3 times", resourceId, size));
            }

            // For example, size 40 becomes 48, and resource 7 then gets the key
            // "ResourceImage_7_48.png", which also names the storage file and the settings entry.
            size = ToNormalSize(size);
            string cacheKey = GetCacheKey(resourceId, size);

            // ignoreCache only skips this session lookup; a request already in progress is still
            // joined below.
            if (sessionCache.ContainsKey(cacheKey) && !ignoreCache) {
                onCompleted(resourceId, sessionCache[cacheKey]);
                return;
            }

            lock (sessionLock) {
                if (loadOperationsInProgress.ContainsKey(cacheKey)) {
                    InvokeOperation<ResourceImageResult> operation = loadOperationsInProgress[cacheKey];
                    // If the running request has already finished and cached its image, the caller
                    // is answered now, because a Completed handler added later might not be
                    // raised.
                    if (operation.IsComplete && !operation.HasError && !operation.IsCanceled && sessionCache.ContainsKey(cacheKey)) {
                        onCompleted(resourceId, sessionCache[cacheKey]);
                    }

                    operation.Completed += (ss, ee) => {
                        if (!operation.HasError && !operation.IsCanceled) {
                            if (sessionCache.ContainsKey(cacheKey)) {
                                onCompleted(resourceId, sessionCache[cacheKey]);
                                return;
                            }
                            // The finished request produced no cached image, so a fresh load
                            // starts with the attempt count back at its default.
                            LoadImage(resourceId, size, onCompleted);
                        }
                    };
                } else {

                    // The date saved with the last stored copy is sent to the server; it stays
                    // null when there is no stored copy.
                    DateTime? lastDateTime = null;
                    IsolatedStorageHelper.DoStorageOperation(() => {
                        if (IsolatedStorageSettings.ApplicationSettings.Contains(cacheKey)) {
                            lastDateTime = IsolatedStorageSettings.ApplicationSettings[cacheKey] as DateTime?;
                        }
                    });

                    var operation = domainContext.GetImage(resourceId, size, lastDateTime);
                    // The request is registered while still under the lock, so concurrent callers
                    // for this key join it.
                    loadOperationsInProgress.Add(cacheKey, operation);

                    operation.Completed += (ss, ee) => {
                        // On error or cancel the request is only unregistered; the caller gets no
                        // callback and no retry happens.
                        if (operation.HasError || operation.IsCanceled) {
                            lock (sessionLock) {
                                loadOperationsInProgress.Remove(cacheKey);
                            }
                        } else {
                            bool retry = false;
                            BitmapImage bitmap = null;

                            if (operation.Value != null) {
                                if (operation.Value.ImageData != null) {
                                    using (MemoryStream ms = new MemoryStream(operation.Value.ImageData)) {
                                        try {
                                            bitmap = new BitmapImage();
                                            bitmap.SetSource(ms);
                                            // The caller gets the bitmap before it is written to
                                            // storage.
                                            onCompleted(resourceId, bitmap);

                                            IsolatedStorageHelper.DoStorageOperation(isolatedStorage => {
                                                using (var file = isolatedStorage.OpenFile(cacheKey, FileMode.Create)) {
                                                    // Rewinds the stream so the full byte buffer is
                                                    // copied, wherever decoding left the position.
                                                    ms.Seek(0, SeekOrigin.Begin);
                                                    ms.CopyTo(file);
                                                }

                                                // The server's LastUpdated value becomes the date
                                                // sent on the next request for this key.
                                                IsolatedStorageSettings.ApplicationSettings[cacheKey] = operation.Value.LastUpdated;
                                                IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                                            });
                                        } catch (IsolatedStorageException) {
                                            throw;
                                        }
                                    }
                                } else if (!string.IsNullOrEmpty(operation.Value.ImageUri)) {
                                    // Absolute http or https addresses load by URI; any other
                                    // address is read as an application resource stream.
                                    Action<BitmapImage> setBitmapSource = x => {
                                        Uri imageUri = new Uri(operation.Value.ImageUri, UriKind.RelativeOrAbsolute);
                                        if (imageUri.IsAbsoluteUri && (imageUri.Scheme == "http" || imageUri.Scheme == "https")) {
                                            bitmap.UriSource = imageUri;
                                        } else {
                                            using (Stream stream = Application.GetResourceStream(imageUri).Stream) {
                                                bitmap.SetSource(stream);
                                            }
                                        }
                                    };
									
                                    bitmap = new BitmapImage();

                                    // When a Gravatar is requested, it is downloaded through the
                                    // proxy URI, and on error or cancel the bitmap falls back to
                                    // ImageUri.
                                    if (operation.Value.TryGravatar && !string.IsNullOrEmpty(operation.Value.GravatarUri)) {
                                        WebClient webClient = new WebClient();
                                        webClient.OpenReadCompleted += (ssss, eeee) => {
                                            if (eeee.Error != null || eeee.Cancelled) {
                                                setBitmapSource(bitmap);
                                            } else {
                                                bitmap.SetSource(eeee.Result);
                                            }
                                        };
										webClient.OpenReadAsync(UrlHelper.CreateProxyUri(operation.Value.GravatarUri));
									} else {
                                        setBitmapSource(bitmap);
                                    }

                                    // Called before any Gravatar download finishes; the same
                                    // bitmap receives its source when the download completes.
                                    onCompleted(resourceId, bitmap);
                                } else {
                                    throw new InvalidOperationException("Something is wrong here? One of the if's should have been hit.");
                                }
                            } else if (lastDateTime.HasValue) {
                                IsolatedStorageHelper.DoStorageOperation(isolatedStorage => {
                                    using (var file = isolatedStorage.OpenFile(cacheKey, FileMode.Open)) {
                                        bitmap = new BitmapImage();
                                        bitmap.SetSource(file);
                                        onCompleted(resourceId, bitmap);
                                    }
                                });

                                // No bitmap came from storage, so the date is removed; the retry
                                // then sends no date and the server has to return the image
                                // itself.
                                if (bitmap == null) {
                                    IsolatedStorageHelper.DoStorageOperation(() => {
                                        IsolatedStorageSettings.ApplicationSettings.Remove(cacheKey);
                                        IsolatedStorageHelper.SafeSave(IsolatedStorageSettings.ApplicationSettings);
                                    });
                                    retry = true;
                                }
                            } else {
                                // A null Value with no stored date gives nothing to show, so the
                                // load is retried.
                                retry = true;
                            }

                            lock (sessionLock) {
                                // Even on the URI and Gravatar paths the bitmap is cached, so
                                // later callers get the same instance.
                                if (!sessionCache.ContainsKey(cacheKey) && bitmap != null) {
                                    sessionCache.Add(cacheKey, bitmap);
                                }

                                if (loadOperationsInProgress.ContainsKey(cacheKey)) {
                                    loadOperationsInProgress.Remove(cacheKey);
                                }
                            }

                            // The retry runs after the request is unregistered, so it starts a new
                            // server call instead of joining this finished one.
                            if (retry) {
                                attempt++;
                                LoadImage(resourceId, size, onCompleted, ignoreCache, attempt);
                            }
                        }
                    };
                }
            }
        }


        /// <summary>
        /// Resource ids are formatted without padding and then followed by the size bucket.
        /// </summary>
        private static string GetCacheKey(int resourceId, int size) {
            return string.Format("ResourceImage_{0}_{1}.png", resourceId, size);
        }

        /// <summary>
        /// Rounds up to the next supported bucket: 16, 24, 36, 48, 64, 128 or 255. For example 50
        /// gives 64, 128 gives 128, and 200 gives 255.
        /// </summary>
        private static int ToNormalSize(int size) {
            if (size > 128) {
                return 255;
            } else if (size > 64) {
                return 128;
            } else if (size > 48) {
                return 64;
            } else if (size > 36) {
                return 48;
            } else if (size > 24) {
                return 36;
            } else if (size > 16) {
                return 24;
            } else {
                return 16;
            }
        }
   
    }
}
