/*
 * Sends a device serial number, or an activation code with it, as a form POST to server addresses
 * read from app settings. The fields of the JSON reply are copied into the static members of
 * ApiResponse instead of being returned. Both methods take the same path: post, require a success
 * status, parse, then copy. Any failure becomes Status "error" with an Arabic message naming the
 * kind of failure, so neither method throws to its caller.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;

namespace WeeklyPlan
    {
        public class SubscriptionManager
        {
            public async Task CheckSubscriptionAsync(string serialNumber)
            {
                using (var client = new HttpClient())
                {
                    var formContent = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        { "serial_number", serialNumber }
                    });

                    try
                    {
                        // The target comes from the CheckUrl setting, and the HttpClient created
                        // for this call is disposed when the using block ends.
                        var response = await client.PostAsync(ConfigurationManager.AppSettings["CheckUrl"], formContent);
                        // A non-success status throws HttpRequestException here, so it is reported
                        // by the first catch as a connection error.
                        response.EnsureSuccessStatusCode();

                        var responseString = await response.Content.ReadAsStringAsync();
                        var json = JObject.Parse(responseString);

                        // Casting a missing key yields null, so a reply without, say, end_date
                        // leaves EndDate null instead of failing.
                        ApiResponse.Status = (string)json["status"];
                        ApiResponse.Message = (string)json["message"];
                        ApiResponse.SerialNumber = (string)json["serial_number"];
                        ApiResponse.ActivationCode = (string)json["activation_code"];
                        ApiResponse.ActivationDuration = (string)json["activation_duration"];
                        ApiResponse.StartDate = (string)json["start_date"];
                        ApiResponse.EndDate = (string)json["end_date"];

                    }
                    catch (HttpRequestException httpRequestException)
                    {
                        // Only Status and Message are set on failure; SerialNumber, ActivationCode
                        // and the dates keep whatever an earlier call stored.
                        ApiResponse.Status = "error";
                        ApiResponse.Message = "حدث خطأ في الاتصال بالخادم: " + httpRequestException.Message;
                    }
                    catch (JsonException jsonException)
                    {
                        // JObject.Parse reports malformed text with JsonReaderException, which is
                        // a JsonException, so unreadable replies are handled here.
                        ApiResponse.Status = "error";
                        ApiResponse.Message = "حدث خطأ أثناء معالجة الرد من الخادم: " + jsonException.Message;
                    }
                    catch (Exception ex)
                    {
                        ApiResponse.Status = "error";
                        ApiResponse.Message = "حدث خطأ غير متوقع: " + ex.Message;
                    }
                }
            }

            public async Task ActivateDeviceAsync(string code, string serialNumber)
            {
                using (var client = new HttpClient())
                {
                    // The form key here is serialNumber, while CheckSubscriptionAsync sends
                    // serial_number.
                    var formContent = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "code", code },
                { "serialNumber", serialNumber }
            });

                    try
                    {
                        var response = await client.PostAsync(ConfigurationManager.AppSettings["ActivationUrl"], formContent);
                        response.EnsureSuccessStatusCode();

                        var responseString = await response.Content.ReadAsStringAsync();
                        var json = JObject.Parse(responseString);

                        // Only four fields are read from the activation reply; SerialNumber,
                        // ActivationCode and ActivationDuration keep their earlier values.
                        ApiResponse.Status = (string)json["status"];
                        ApiResponse.Message = (string)json["message"];
                        ApiResponse.StartDate = (string)json["start_date"];
                        ApiResponse.EndDate = (string)json["end_date"];

                    }
                    catch (HttpRequestException httpRequestException)
                    {
                        ApiResponse.Status = "error";
                        ApiResponse.Message = "حدث خطأ في الاتصال بالخادم: " + httpRequestException.Message;
                    }
                    catch (JsonException jsonException)
                    {
                        ApiResponse.Status = "error";
                        ApiResponse.Message = "حدث خطأ أثناء معالجة الرد من الخادم: " + jsonException.Message;
                    }
                    catch (Exception ex)
                    {
                        ApiResponse.Status = "error";
                        ApiResponse.Message = "حدث خطأ غير متوقع: " + ex.Message;
                    }
                }
            }
        }

    }
