/*
 * Captures a camera photo and stores it twice in one folder on external storage. Tapping the
 * button starts the system camera with request code 0. OnActivityResult takes the returned bitmap,
 * shows it, writes it as a PNG named from the local time, and hands that file's URI to
 * CompressAndSave. CompressAndSave turns the URI back into a path through GetPathToImage,
 * re-encodes the bytes as JPEG through ResizeImageAndroid, and writes them under a UTC timestamp
 * name. The static imagePth folder and the static file_btn button link these steps, and each stage
 * reports its outcome by toast or log.
 */
using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Graphics;
using System.IO;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.Content;

using Android.Provider;
using Android.Database;
using Java.IO;
using Environment = Android.OS.Environment;
using File = System.IO.File;
using static Android.Graphics.Bitmap;
using Android.Runtime;
using Java.Lang;

namespace quaneno
{
    /// <summary>
    /// MainLauncher = false keeps this capture screen out of the launcher list.
    /// </summary>
    [Activity(Label = "Camera_Application", MainLauncher = false, Icon = "@drawable/icon")]

    public class CameraTest : Activity
    {
        /// <summary>
        /// Set in OnCreate and passed to CompressAndSave, which re-enables it whether the save
        /// succeeds or fails.
        /// </summary>
        public static Button file_btn;
        public static Button update_btn;
        private ImageView imageView;
        /// <summary>
        /// Folder for both saved files. The trailing slash lets OnActivityResult append a file name
        /// directly, and CompressAndSave creates the folder with Mkdirs when it is missing.
        /// </summary>
        private static string imagePth = Environment.ExternalStorageDirectory + "/" + "quaneno/Images/";

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.Camera_layout);

            //UI we involve in our code
            Button button = FindViewById<Button>(Resource.Id.MyButton);
            file_btn = button;
            imageView = FindViewById<ImageView>(Resource.Id.imageView);

            // set the button a listener when clicked
            button.Click += BtnCamera_Click;

            try
            {
                // Runtime permission checks apply only from API 23, so older versions skip the
                // request.
                if ((int)Build.VERSION.SdkInt >= 23)
                {
                    string[] PERMISSIONS = {
                        Android.Manifest.Permission.ReadExternalStorage, // READ_EXTERNAL_STORAGE
                        Android.Manifest.Permission.Camera, // Permission Camera
                        Android.Manifest.Permission.WriteExternalStorage  // Storage to Store DATA
                        };

                    // The non-short-circuit & evaluates all three checks, and if any one is not
                    // granted, all three are requested together.
                    if (!(ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) == Android.Content.PM.Permission.Granted
                  & ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.Camera) == Android.Content.PM.Permission.Granted
                  & ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == Android.Content.PM.Permission.Granted))

                    {
                        // The request is asynchronous, so OnCreate returns without waiting for the
                        // user's answer.
                        ActivityCompat.RequestPermissions(this, PERMISSIONS, 0);
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any failure in the permission step is shown as a long toast with the full
                // exception text.
                Toast.MakeText(this, e.ToString(), ToastLength.Long).Show();
            }

        }

        /// <summary>
        /// Handles the camera result for request code 0. It stores the thumbnail as PNG, re-encodes
        /// it, and then attaches the saved file.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // A failure anywhere in this method, including a missing "data" extra, falls to the
            // outer catch and is only logged.
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);

                //grab iamge from camera
                Bitmap bitmap = (Bitmap)data.Extras.Get("data");

                //display the iamge on the image view
                imageView.SetImageBitmap(bitmap);

                //save the selected image to a file
                string imagePath = imagePth + System.DateTime.Now.ToString().Replace("/","") +  "image.png";
                // The name comes from DateTime.Now.ToString() with slashes removed, so its form
                // depends on the device culture. CreateDirectory makes the folder first and does
                // nothing when the folder already exists.
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(imagePath));
                using (var stream = File.OpenWrite(imagePath))
                {
                    // PNG is lossless, so the quality value 100 has no effect here.
                    bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);
                }

                //Convert iamge to a byte array
                FileStream fs = File.OpenRead(imagePath);
                // fs.Length sizes the buffer, and the whole file is read back into memory with a
                // single Read call.
                byte[] img = new byte[fs.Length];
                fs.Read(img, 0, img.Length);
                fs.Close();
                 
                Bitmap bmp = BitmapFactory.DecodeByteArray(img, 0, img.Length);

                // Decoding gives the image's own dimensions, and passing them back makes
                // ResizeImageAndroid keep the size and only re-encode.
                ResizeImageAndroid(img, bmp.Width, bmp.Height);

                // Recycles the decoded copy, which was only needed for its size; the camera bitmap
                // stays with the image view that displays it.
                bmp.Recycle();
                //After capturing the image from camera the result is updated in onActivityResult function.

                if (requestCode == 0)
                {
                    try
                    {
                        // A result other than Ok, or a null intent, shows the toast instead of
                        // saving.
                        if (resultCode == Android.App.Result.Ok && data != null)
                        {
                            // Wraps the PNG just written as a file URI so that CompressAndSave can
                            // resolve it back to a path.
                            Android.Net.Uri uri = Android.Net.Uri.FromFile(new Java.IO.File(imagePath));

                            CompressAndSave(uri, file_btn);
                        }
                        else
                        {
                            Toast.MakeText(this, "No File Choosen...", ToastLength.Long).Show();
                        }
                    }
                    catch (System.Exception e)
                    {
                        Toast.MakeText(this, "Error in File Attach : " + e.Message, ToastLength.Long).Show();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }
        }
          
        /// <summary>
        /// Re-saves the image behind a URI as a JPEG and reports the outcome. OutputpathName
        /// carries either the written file's path or an error message, and the final existence
        /// check turns an error message or an empty name into "File Not Attached".
        /// </summary>
        public void CompressAndSave(Android.Net.Uri uri, Button button1)
        {
            try
            {

                string OutputpathName = "";
                // SetCancelable(false) blocks input while the work below runs synchronously on the
                // calling thread, and the dialog is dismissed after that work.
                ProgressDialog progressDialog = new ProgressDialog(this);

                progressDialog.SetTitle("Please Wait..");
                progressDialog.SetMessage("Loading...");
                progressDialog.SetCancelable(false);
                progressDialog.Show();

                try
                {
                    OutputpathName = "";
                    string imagePath = GetPathToImage(uri);
                    // An empty path leaves OutputpathName empty, which ends in "File Not
                    // Attached".
                    if (imagePath.Length != 0)
                    {

                        Java.IO.File file = new Java.IO.File(imagePth);
                        if (!file.Exists())
                        {
                            file.Mkdirs();

                        }

                        FileStream imgStream = File.OpenRead(imagePath);
                        byte[] img = new byte[imgStream.Length];
                        imgStream.Read(img, 0, img.Length);
                        imgStream.Close();

                        Bitmap bmp = BitmapFactory.DecodeByteArray(img, 0, img.Length);

                        byte[] imageBytesToSend;
                        // With the image's own width and height, ResizeImageAndroid only
                        // re-encodes at JPEG quality 50. If it fails it returns null, the Write
                        // below then throws, and control lands in the general catch.
                        imageBytesToSend = ResizeImageAndroid(img, bmp.Width, bmp.Height);

                        string datetime_temp = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                        // The name is a UTC timestamp with millisecond precision inside the image
                        // folder, e.g. ".../Images/2024-01-02 03:04:05.678.jpg". It contains spaces
                        // and colons.
                        OutputpathName = System.IO.Path.Combine(file.Path, datetime_temp + ".jpg");

                        using (var stream = File.OpenWrite(OutputpathName))
                        {
                            stream.Write(imageBytesToSend, 0, imageBytesToSend.Length);

                        }

                    }
                }
                catch (Java.Lang.OutOfMemoryError e)
                {
                    // Decoding a large image can exhaust memory, and the message replaces the path
                    // so that the check below reports failure.
                    OutputpathName = "File Size is Too Large to upload...";
                    System.Console.WriteLine("Error : " + e);
                }
                catch (System.Exception e)
                {
                    OutputpathName = "File Not uploaded...\nError : " + e;
                    System.Console.WriteLine("Error : " + e);
                }


                progressDialog.Dismiss();
                // A non-empty value is tested as a file path, so an error message never matches an
                // existing file and leads to "File Not Attached".
                if (OutputpathName.Length != 0)
                {
                    Java.IO.File file1 = new Java.IO.File(OutputpathName);
                    if (file1.Exists())
                    {
                        Toast.MakeText(this, "File Attached...", ToastLength.Long).Show();
                    }
                    else
                    {
                        Toast.MakeText(this, "File Not Attached...", ToastLength.Long).Show();
                    }
                }
                else
                {
                    Toast.MakeText(this, "File Not Attached...", ToastLength.Long).Show();
                }

                button1.Enabled = true;
            }
            catch (System.Exception e)
            {
                // The button ends enabled on this failure path as well as on the normal one.
                button1.Enabled = true;
                Toast.MakeText(this, "File Not Attached...\nError : " + e.ToString(), ToastLength.Long).Show();
                System.Console.WriteLine("Error : " + e);
            }

        }

        /// <summary>
        /// Resolves a URI to a file path by reading the MediaStore data column. A null cursor falls
        /// back to uri.Path, and "" means no path was found.
        /// </summary>
        public string GetPathToImage(Android.Net.Uri uri)
        {
            string doc_path = "";
            try
            {
                string[] projection = { MediaStore.Images.Media.InterfaceConsts.Data };

                using (Android.Database.ICursor cursor = ManagedQuery(uri, projection, null, null, null))
                {
                    if (cursor != null)
                    {
                        // An empty cursor makes GetString throw, which leads to the catch and the
                        // retry in finally.
                        cursor.MoveToFirst();
                        int column_index = cursor.GetColumnIndex(MediaStore.Images.Media.InterfaceConsts.Data);
                        return cursor.GetString(column_index);
                    }
                    else
                    {
                        return uri.Path;
                    }
                }
            }
            catch (System.Exception e)
            {
                doc_path = "";
                System.Console.WriteLine("Error : " + e);
            }
            finally
            {
                // The finally also runs after the returns above, while doc_path is still "", so
                // the query repeats. A value already returned from the try is not changed by that,
                // and only after the catch does the retry's result become the return value.
                try
                {
                    if (doc_path.Length == 0)
                    {
                        string[] proj = { MediaStore.Images.Media.InterfaceConsts.Data };
                        ICursor cursor = ManagedQuery(uri, proj, null, null, null);
                        // GetColumnIndexOrThrow throws when the column is missing, which leaves
                        // doc_path as "".
                        int column_index = cursor.GetColumnIndexOrThrow(MediaStore.Images.Media.InterfaceConsts.Data);
                        cursor.MoveToFirst();
                        doc_path = cursor.GetString(column_index);
                    }

                }
                catch (System.Exception e)
                {
                    doc_path = "";
                    System.Console.WriteLine("Error : " + e);
                }
            }
            return doc_path;
        }

        /// <summary>
        /// Scales image bytes to width by height and returns them as JPEG at quality 50, or null if
        /// decoding, scaling or encoding throws. For example, a 160×120 image passed with 160 and
        /// 120 keeps its size and is only re-compressed.
        /// </summary>
        public static byte[] ResizeImageAndroid(byte[] imageData, int width, int height)
        {
            try
            {
                // Load the bitmap
                Bitmap originalImage = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);


                // A filter value of false skips bilinear filtering, which has no visible effect
                // when the size does not change.
                Bitmap resizedImage = Bitmap.CreateScaledBitmap(originalImage, width, height, false);

                using (MemoryStream ms = new MemoryStream())
                {
                    resizedImage.Compress(Bitmap.CompressFormat.Jpeg, 50, ms);
                    return ms.ToArray();
                }
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Starts the system camera without an output URI, so the camera returns only a small
        /// bitmap in the "data" extra that OnActivityResult reads. A failure to start the camera is
        /// only logged.
        /// </summary>
        private void BtnCamera_Click(object sender, System.EventArgs e)
        {
            try
            {
                //create new Intent
                Intent intent = new Intent(Android.Provider.MediaStore.ActionImageCapture);
                //Here, create a new Intent object named intent, and pass in a static string value ACTION_IMAGE_CAPTURE into the intent constructor. 
                StartActivityForResult(intent, 0); // 0: Camera 
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Info("Exception", "Message" + ex.Message);
            }

        }
    }
}
