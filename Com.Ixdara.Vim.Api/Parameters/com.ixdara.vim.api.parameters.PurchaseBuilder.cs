using Android.Runtime;
using Com.Ixdara.Vim.Api.Common;
using Java.Math;
using Java.Lang;

namespace Com.Ixdara.Vim.Api.Parameters
{
}
