/*
 * Handler signature receiving the new EnumStatusCloud value.
 */
using JalneRo.Cloud.Config;

namespace JalneRo.Cloud
{
    public delegate void EventCloudChangedStatus(EnumStatusCloud statusCloud);
}
