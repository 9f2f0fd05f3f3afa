public partial class InteractiveEvent
{
}
