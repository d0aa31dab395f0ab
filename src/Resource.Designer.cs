using _Microsoft.Android.Resource.Designer;

namespace OBDEVAN.Santa.Mobile;

public class Resource : ResourceConstant
{
}
