// Plays Unity's part (its coroutine runner) and the native SDK's (the permission answer).
using System;
using System.Collections;
using Soldevio.Resource;
using Soldevio.SDK;

public static class Program
{
    public static void Main()
    {
        int frames = 0;
        IEnumerator wait = new WaitforStoragePermisson();
        // Each MoveNext call plays one frame of Unity's coroutine runner, and the loop ends when
        // the wait stops waiting.
        while (wait.MoveNext())
        {
            frames++;
            // The answer comes only after the first MoveNext, as the native SDK's would after the
            // request.
            NNhhSDKInterface.Instance.OnRequestStoragePermission("granted");
        }
        Console.WriteLine("Storage permission waited " + frames + " frame(s)");
        frames = 0;
        wait = new WaitForUpdateView();
        while (wait.MoveNext())
        {
            frames++;
        }
        Console.WriteLine("Update view waited " + frames + " frame(s)");
    }
}
