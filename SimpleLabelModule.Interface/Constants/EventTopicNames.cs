/*
 * Subclasses the infrastructure EventTopicNames with no additions, letting module code reach its
 * inherited names locally.
 */
using DevExpressSmartClient.Infrastructure.Interface.Constants;

namespace DevExpressSmartClient.SimpleLabelModule.Interface.Constants
{
    public class EventTopicNames : global::DevExpressSmartClient.Infrastructure.Interface.Constants.EventTopicNames
    {
    }
}
