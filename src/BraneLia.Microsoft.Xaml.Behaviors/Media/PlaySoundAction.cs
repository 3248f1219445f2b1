namespace BraneLia.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
