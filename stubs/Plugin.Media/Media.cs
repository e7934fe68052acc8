// Stand-in for Plugin.Media (not served here). The camera and the gallery are a device; here the
// picture comes from an image file that the person names: the path in the environment variable
// MELVOZA_PHOTO if it is set, else the answer to the console prompt "photo file: ". An empty answer
// (or the end of input) means the person cancelled, and the call gives null as the real one does.
// The camera options are accepted and have nothing to steer here.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new FileMedia();
    }

    sealed class FileMedia : IMedia
    {
        public bool IsCameraAvailable => true;
        public bool IsTakePhotoSupported => true;

        public Task<bool> Initialize() => Task.FromResult(true);

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null) => Task.FromResult(AskForFile());

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Task.FromResult(AskForFile());

        // Read on the calling thread, so a console front that dispatched the tap gets the next line here.
        static MediaFile AskForFile()
        {
            string path = Environment.GetEnvironmentVariable("MELVOZA_PHOTO");
            if (path == null)
            {
                Console.Out.Write("photo file: ");
                Console.Out.Flush();
                path = Console.In.ReadLine();
            }
            path = path?.Trim();
            if (string.IsNullOrEmpty(path))
                return null;
            if (!File.Exists(path))
                throw new FileNotFoundException("No such photo file: " + path, path);
            return new MediaFile(Path.GetFullPath(path));
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        Task<bool> Initialize();
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }

    public class MediaFile
    {
        public MediaFile(string path) => Path = path;

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);
    }

    public class PickMediaOptions
    {
    }

    public class StoreCameraMediaOptions
    {
        public bool SaveToAlbum { get; set; }
        public bool? AllowCropping { get; set; }
        public CameraDevice DefaultCamera { get; set; }
    }

    public enum CameraDevice
    {
        Rear,
        Front
    }
}
