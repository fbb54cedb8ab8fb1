using BrineRia.Model.Tracking;

namespace BrineRia.Model
{
    public partial class RechargeCommissionProfile : ITrackable
    {
    }
}
