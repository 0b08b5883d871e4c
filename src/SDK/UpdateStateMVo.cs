namespace Soldevio.SDK
{
    /// <summary>
    /// The state model of the update view.
    /// </summary>
    public class UpdateStateMVo
    {
    }
}
