using FluentValidation;
using TorroZo;
using TorroZo.Restme.Utils;

namespace TorroZo.Biz.Shipping;
