/*
 * Reports whether the network is reachable by requesting the address in the ConnectionCheckUrl
 * setting with a new HttpClient. Any success status gives true, while a failure status, a
 * six-second timeout or any thrown exception gives false.
 */
using System;
using System.Threading.Tasks;
using System.Configuration;
using System.Net.Http;

namespace WeeklyPlan
{
    public class InternetManager
    {
        // التحقق من اتصال الإنترنت
        public async Task<bool> IsInternetAvailable()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(6); // تعيين مهلة الانتظار
                    var response = await client.GetAsync(ConfigurationManager.AppSettings["ConnectionCheckUrl"]); // استخدام الموقع الذي تفضله
                    return response.IsSuccessStatusCode; // إذا كانت الاستجابة ناجحة
                }
            }
            catch (Exception)
            {
                return false; // في حال حدوث خطأ، يعتبر الإنترنت غير متاح
            }
        }
    }

}
