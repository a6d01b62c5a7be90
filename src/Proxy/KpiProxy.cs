/*
 * Hands out a client proxy for the remote KPI service contract through the framework's RemoteProxy
 * factory.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;

namespace SCM.Contract.KPI.IService.Proxy;

public static class KpiProxy
{
    public static SCM.KPI.Service.IService.IKpiService GetInstance()
    {
        return RemoteProxy.GetInstance<global::SCM.KPI.Service.IService.IKpiService>();
    }
}
