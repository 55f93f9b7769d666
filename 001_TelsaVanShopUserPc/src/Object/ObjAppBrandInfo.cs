/*
 * Holds one brand's settings from a REST server as string fields, and maps the running app type to
 * that brand's window icon and ribbon image. RequestAppWhere and RequestAppBrand each reset every
 * field with InitObj, build a GET URL, and read the reply through the inherited RequestWebRest
 * into the base class's shared receive buffer. ParsingWebResponse then turns the received bytes
 * into JSON, copies the keys into the fields and passes the host environment to AppCore. Success
 * or failure comes back as a bool, with details in the inherited last-error message. The two
 * static methods read only AppCore's sub-brand and app type and do not touch any instance.
 */
using Newtonsoft.Json.Linq;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Properties;
using System;
using System.Drawing;
using System.Text;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjAppBrandInfo : ObjAppBase
    {
        /// <summary>
        /// RequestAppWhere sets this from its argument before the request, but a successful parse
        /// replaces it with the response's a_key, or with an empty string when that key is missing.
        /// </summary>
        public String app_key;

        /// <summary>
        /// Filled only from the RequestAppBrand argument, because ParsingWebResponse reads no brand
        /// code. It stays empty after RequestAppWhere.
        /// </summary>
        public String brandCode;

        public String brandState;

        public String brandName;

        public String brandImgTypeName;

        public String brandTelNum;

        public String brandCopyRightText;

        public String brandRestBaseUrl;

        public String brandRemoteHelperUrl;

        public String brandNotifyMessage;

        /// <summary>
        /// Filled from encrypt_key in the response. CopyObj does not carry it over and empties it
        /// on the target.
        /// </summary>
        public String encryptKey;

        /// <summary>
        /// Held as a string. A parsed response with no is_dev_mode key gives "0", while InitObj
        /// leaves it as an empty string.
        /// </summary>
        public String isDevMode;

        /// <summary>
        /// Besides being stored, ParsingWebResponse uses this value to set AppCore's host
        /// environment.
        /// </summary>
        public String hostEnviroment;

        public String brandFileBaseUrl;

        public String brandThirdpartyBaseUrl;

        public ObjAppBrandInfo()
        {
            InitObj();
        }

        /// <summary>
        /// Every field ends up as an empty string, so a failed request leaves the object with
        /// blanks and no values from an earlier request. The only exception is the key or code that
        /// the request method sets straight after this call.
        /// </summary>
        public void InitObj()
        {
            app_key = "";
            brandCode = "";
            brandState = "";
            brandName = "";
            brandImgTypeName = "";
            brandTelNum = "";
            brandCopyRightText = "";
            brandRestBaseUrl = "";
            brandRemoteHelperUrl = "";
            brandNotifyMessage = "";
            encryptKey = "";
            isDevMode = "";
            hostEnviroment = "";
            brandFileBaseUrl = "";
            brandThirdpartyBaseUrl = "";
        }

        /// <summary>
        /// Copies every field from src except encryptKey, which becomes an empty string, so a copy
        /// never holds the key. A null src throws on the first field read.
        /// </summary>
        public void CopyObj(ObjAppBrandInfo src)
        {
            app_key = src.app_key;
            brandCode = src.brandCode;
            brandState = src.brandState;
            brandName = src.brandName;
            brandImgTypeName = src.brandImgTypeName;
            brandTelNum = src.brandTelNum;
            brandCopyRightText = src.brandCopyRightText;
            brandRestBaseUrl = src.brandRestBaseUrl;
            brandRemoteHelperUrl = src.brandRemoteHelperUrl;
            brandNotifyMessage = src.brandNotifyMessage;
            encryptKey = "";
            isDevMode = src.isDevMode;
            hostEnviroment = src.hostEnviroment;
            brandFileBaseUrl = src.brandFileBaseUrl;
            brandThirdpartyBaseUrl = src.brandThirdpartyBaseUrl;
        }

        /// <summary>
        /// Window icon for the running brand. The DELIVERY_CHUNG sub-brand wins over the app type.
        /// PELNEFEN_ETC shares SYVATRO's icon 2. An app type with no case gets null, so callers
        /// must handle a missing icon.
        /// </summary>
        public static Icon GetAppBrandIcon()
        {
            Icon result = null;
            // The sub-brand check comes before the app type, so a DELIVERY_CHUNG build gets
            // ic_launcher_c whatever its app type is.
            if (AppCore.Instance.GetAppSubBrandType() == AppCore.APP_SUB_BRAND_TYPE.DELIVERY_CHUNG)
            {
                result = Resources.ic_launcher_c;
            }
            else
            {
                switch (AppCore.Instance.GetAppType())
                {
                    case AppCore.APP_TYPE.BELVITO:
                        result = Resources.ic_launcher_1;
                        break;
                    case AppCore.APP_TYPE.SYVATRO:
                        result = Resources.ic_launcher_2;
                        break;
                    case AppCore.APP_TYPE.FM:
                        result = Resources.ic_launcher_3;
                        break;
                    case AppCore.APP_TYPE.VOLT:
                        result = Resources.ic_launcher_4;
                        break;
                    case AppCore.APP_TYPE.NICE:
                        result = Resources.ic_launcher_5;
                        break;
                    case AppCore.APP_TYPE.RUNNINGMAN:
                        result = Resources.ic_launcher_6;
                        break;
                    case AppCore.APP_TYPE.ZENMERIX:
                        result = Resources.ic_launcher_7;
                        break;
                    case AppCore.APP_TYPE.BELVETRO:
                        result = Resources.ic_launcher_8;
                        break;
                    case AppCore.APP_TYPE.RENBEREL:
                        result = Resources.ic_launcher_9;
                        break;
                    case AppCore.APP_TYPE.CALBETIX:
                        result = Resources.ic_launcher_10;
                        break;
                    case AppCore.APP_TYPE.PELNEFEN:
                        result = Resources.ic_launcher_11;
                        break;
                    case AppCore.APP_TYPE.VELRAREL:
                        result = Resources.ic_launcher_12;
                        break;
                    case AppCore.APP_TYPE.FIRST:
                        result = Resources.ic_launcher_13;
                        break;
                    case AppCore.APP_TYPE.OBVATRA:
                        result = Resources.ic_launcher_14;
                        break;
                    case AppCore.APP_TYPE.MELNEVIK:
                        result = Resources.ic_launcher_15;
                        break;
                    case AppCore.APP_TYPE.TIMING:
                        result = Resources.ic_launcher_16;
                        break;
                    case AppCore.APP_TYPE.RENLEFEN:
                        result = Resources.ic_launcher_17;
                        break;
                    case AppCore.APP_TYPE.ONROAD:
                        result = Resources.ic_launcher_18;
                        break;
                    case AppCore.APP_TYPE.WELLEVO:
                        result = Resources.ic_launcher_19;
                        break;
                    case AppCore.APP_TYPE.OBROVO:
                        result = Resources.ic_launcher_20;
                        break;
                    case AppCore.APP_TYPE.ZALTEZO:
                        result = Resources.ic_launcher_21;
                        break;
                    case AppCore.APP_TYPE.NONSTOP:
                        result = Resources.ic_launcher_22;
                        break;
                    case AppCore.APP_TYPE.BEST:
                        result = Resources.ic_launcher_23;
                        break;
                    case AppCore.APP_TYPE.GALTEMEX:
                        result = Resources.ic_launcher_24;
                        break;
                    case AppCore.APP_TYPE.PELREDOR:
                        result = Resources.ic_launcher_25;
                        break;
                    case AppCore.APP_TYPE.SOLREFEN:
                        result = Resources.ic_launcher_26;
                        break;
                    case AppCore.APP_TYPE.ZENVALIN:
                        result = Resources.ic_launcher_27;
                        break;
                    case AppCore.APP_TYPE.INFRA:
                        result = Resources.ic_launcher_28;
                        break;
                    case AppCore.APP_TYPE.LANDELIA:
                        result = Resources.ic_launcher_29;
                        break;
                    case AppCore.APP_TYPE.GGR:
                        result = Resources.ic_launcher_30;
                        break;
                    case AppCore.APP_TYPE.ELRONOR:
                        result = Resources.ic_launcher_31;
                        break;
                    case AppCore.APP_TYPE.MIVETEC:
                        result = Resources.ic_launcher_32;
                        break;
                    case AppCore.APP_TYPE.LANMELIN:
                        result = Resources.ic_launcher_33;
                        break;
                    case AppCore.APP_TYPE.NORMEVAN:
                        result = Resources.ic_launcher_34;
                        break;
                    case AppCore.APP_TYPE.DREAM:
                        result = Resources.ic_launcher_35;
                        break;
                    case AppCore.APP_TYPE.RALVATEC:
                        result = Resources.ic_launcher_36;
                        break;
                    case AppCore.APP_TYPE.SAFEDELIVERY:
                        result = Resources.ic_launcher_37;
                        break;
                    case AppCore.APP_TYPE.NEXT:
                        result = Resources.ic_launcher_38;
                        break;
                    case AppCore.APP_TYPE.VELVILOR:
                        result = Resources.ic_launcher_39;
                        break;
                    case AppCore.APP_TYPE.FESTA:
                        result = Resources.ic_launcher_40;
                        break;
                    case AppCore.APP_TYPE.DORROVIA:
                        result = Resources.ic_launcher_41;
                        break;
                    case AppCore.APP_TYPE.UFO:
                        result = Resources.ic_launcher_42;
                        break;
                    case AppCore.APP_TYPE.GALDERIX:
                        result = Resources.ic_launcher_43;
                        break;
                    case AppCore.APP_TYPE.CALMEVEX:
                        result = Resources.ic_launcher_44;
                        break;
                    case AppCore.APP_TYPE.PELNEFEN_ETC:
                        result = Resources.ic_launcher_2;
                        break;
                    default:
                        result = null;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Ribbon image for the running brand, chosen in the same way as GetAppBrandIcon.
        /// DELIVERY_CHUNG gets icon_c first, then each app type gets icon_N with the same N as its
        /// ic_launcher_N. PELNEFEN_ETC reuses icon_2, and an app type with no case gets null. A new
        /// app type needs a case in both switches, or one of the two images comes back null.
        /// </summary>
        public static Image GetAppBrandRibbonIconImage()
        {
            Image result = null;
            // As in GetAppBrandIcon, the sub-brand is checked before the app type switch is
            // reached.
            if (AppCore.Instance.GetAppSubBrandType() == AppCore.APP_SUB_BRAND_TYPE.DELIVERY_CHUNG)
            {
                result = Resources.icon_c;
            }
            else
            {
                switch (AppCore.Instance.GetAppType())
                {
                    case AppCore.APP_TYPE.BELVITO:
                        result = Resources.icon_1;
                        break;
                    case AppCore.APP_TYPE.SYVATRO:
                        result = Resources.icon_2;
                        break;
                    case AppCore.APP_TYPE.FM:
                        result = Resources.icon_3;
                        break;
                    case AppCore.APP_TYPE.VOLT:
                        result = Resources.icon_4;
                        break;
                    case AppCore.APP_TYPE.NICE:
                        result = Resources.icon_5;
                        break;
                    case AppCore.APP_TYPE.RUNNINGMAN:
                        result = Resources.icon_6;
                        break;
                    case AppCore.APP_TYPE.ZENMERIX:
                        result = Resources.icon_7;
                        break;
                    case AppCore.APP_TYPE.BELVETRO:
                        result = Resources.icon_8;
                        break;
                    case AppCore.APP_TYPE.RENBEREL:
                        result = Resources.icon_9;
                        break;
                    case AppCore.APP_TYPE.CALBETIX:
                        result = Resources.icon_10;
                        break;
                    case AppCore.APP_TYPE.PELNEFEN:
                        result = Resources.icon_11;
                        break;
                    case AppCore.APP_TYPE.VELRAREL:
                        result = Resources.icon_12;
                        break;
                    case AppCore.APP_TYPE.FIRST:
                        result = Resources.icon_13;
                        break;
                    case AppCore.APP_TYPE.OBVATRA:
                        result = Resources.icon_14;
                        break;
                    case AppCore.APP_TYPE.MELNEVIK:
                        result = Resources.icon_15;
                        break;
                    case AppCore.APP_TYPE.TIMING:
                        result = Resources.icon_16;
                        break;
                    case AppCore.APP_TYPE.RENLEFEN:
                        result = Resources.icon_17;
                        break;
                    case AppCore.APP_TYPE.ONROAD:
                        result = Resources.icon_18;
                        break;
                    case AppCore.APP_TYPE.WELLEVO:
                        result = Resources.icon_19;
                        break;
                    case AppCore.APP_TYPE.OBROVO:
                        result = Resources.icon_20;
                        break;
                    case AppCore.APP_TYPE.ZALTEZO:
                        result = Resources.icon_21;
                        break;
                    case AppCore.APP_TYPE.NONSTOP:
                        result = Resources.icon_22;
                        break;
                    case AppCore.APP_TYPE.BEST:
                        result = Resources.icon_23;
                        break;
                    case AppCore.APP_TYPE.GALTEMEX:
                        result = Resources.icon_24;
                        break;
                    case AppCore.APP_TYPE.PELREDOR:
                        result = Resources.icon_25;
                        break;
                    case AppCore.APP_TYPE.SOLREFEN:
                        result = Resources.icon_26;
                        break;
                    case AppCore.APP_TYPE.ZENVALIN:
                        result = Resources.icon_27;
                        break;
                    case AppCore.APP_TYPE.INFRA:
                        result = Resources.icon_28;
                        break;
                    case AppCore.APP_TYPE.LANDELIA:
                        result = Resources.icon_29;
                        break;
                    case AppCore.APP_TYPE.GGR:
                        result = Resources.icon_30;
                        break;
                    case AppCore.APP_TYPE.ELRONOR:
                        result = Resources.icon_31;
                        break;
                    case AppCore.APP_TYPE.MIVETEC:
                        result = Resources.icon_32;
                        break;
                    case AppCore.APP_TYPE.LANMELIN:
                        result = Resources.icon_33;
                        break;
                    case AppCore.APP_TYPE.NORMEVAN:
                        result = Resources.icon_34;
                        break;
                    case AppCore.APP_TYPE.DREAM:
                        result = Resources.icon_35;
                        break;
                    case AppCore.APP_TYPE.RALVATEC:
                        result = Resources.icon_36;
                        break;
                    case AppCore.APP_TYPE.SAFEDELIVERY:
                        result = Resources.icon_37;
                        break;
                    case AppCore.APP_TYPE.NEXT:
                        result = Resources.icon_38;
                        break;
                    case AppCore.APP_TYPE.VELVILOR:
                        result = Resources.icon_39;
                        break;
                    case AppCore.APP_TYPE.FESTA:
                        result = Resources.icon_40;
                        break;
                    case AppCore.APP_TYPE.DORROVIA:
                        result = Resources.icon_41;
                        break;
                    case AppCore.APP_TYPE.UFO:
                        result = Resources.icon_42;
                        break;
                    case AppCore.APP_TYPE.GALDERIX:
                        result = Resources.icon_43;
                        break;
                    case AppCore.APP_TYPE.CALMEVEX:
                        result = Resources.icon_44;
                        break;
                    // Shares SYVATRO's image, matching the icon choice for this type.
                    case AppCore.APP_TYPE.PELNEFEN_ETC:
                        result = Resources.icon_2;
                        break;
                    default:
                        // A null result reaches the caller, who must cope with having no ribbon
                        // image.
                        result = null;
                        break;
                }
            }
            return result;
        }

        public bool RequestAppWhere(string appBaseUrl, string appKey)
        {
            // Resetting first means no field from an earlier request survives, whether this one
            // succeeds or fails.
            InitObj();
            app_key = appKey;
            string text = string.Format("{0}/rest/where", appBaseUrl);
            StringBuilder stringBuilder = new StringBuilder();
            // The key goes into the query string as it is, with no URL encoding.
            stringBuilder.Append("uak=" + appKey);
            // DateTime.Now.Ticks changes on each call, so two requests with the same key still use
            // different URLs.
            stringBuilder.Append("&lts=" + Convert.ToString(DateTime.Now.Ticks));
            string text2 = text + '?' + stringBuilder.ToString();
            byte[] recvBuffer = GetRecvBuffer();
            // On this branch the method returns false before any network call, after setting the
            // error message.
            if (recvBuffer == null)
            {
                SetLastErrorMessage("수신버퍼를 설정 할 수 없습니다.");
                return false;
            }
            // Clears the whole shared buffer, so no bytes from an earlier response can be parsed
            // with this one.
            Array.Clear(recvBuffer, 0, recvBuffer.Length);
            int result = 0;
            // The 0 passed as the offset makes RequestWebRest clear and fill the buffer from its
            // start. The returned byte count, 0 on failure, decides whether parsing is attempted
            // at all.
            int num = RequestWebRest(text2, null, 0, 0, ref recvBuffer, result);
            return ParsingWebResponse(recvBuffer, num);
        }

        /// <summary>
        /// Asks appBaseUrl/rest/brand for brandCode under the app type code appTypeCd and fills the
        /// fields from the reply. It works like RequestAppWhere with different query keys, ubc and
        /// atc. The brandCode argument is kept because parsing never overwrites it.
        /// </summary>
        public bool RequestAppBrand(string appBaseUrl, string brandCode, string appTypeCd)
        {
            InitObj();
            this.brandCode = brandCode;
            string text = string.Format("{0}/rest/brand", appBaseUrl);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("ubc=" + brandCode);
            // appTypeCd is appended as it is, so an empty value sends "atc=" with nothing after
            // it.
            stringBuilder.Append("&atc=" + appTypeCd);
            stringBuilder.Append("&lts=" + Convert.ToString(DateTime.Now.Ticks));
            string text2 = text + '?' + stringBuilder.ToString();
            byte[] recvBuffer = GetRecvBuffer();
            if (recvBuffer == null)
            {
                SetLastErrorMessage("수신버퍼를 설정 할 수 없습니다.");
                return false;
            }
            Array.Clear(recvBuffer, 0, recvBuffer.Length);
            int result = 0;
            int num = RequestWebRest(text2, null, 0, 0, ref recvBuffer, result);
            // As in RequestAppWhere, a failed request returns false here, and the error message
            // RequestWebRest recorded is left as it is.
            return ParsingWebResponse(recvBuffer, num);
        }

        /// <summary>
        /// Returns false without changing the error message when nothing was received. This lets
        /// the message RequestWebRest recorded reach the caller.
        /// </summary>
        private bool ParsingWebResponse(byte[] recvBuf, int recvLen)
        {
            if (recvBuf == null || recvLen == 0)
            {
                return false;
            }
            // Only the first recvLen bytes are decoded, so the zeroed rest of the buffer is not
            // part of the JSON text.
            string @string = Encoding.UTF8.GetString(recvBuf, 0, recvLen);
            try
            {
                // JObject.Parse throws on text that is not valid JSON or whose root is not an
                // object, for example an array. The catch below turns that into false with the
                // parser's message.
                JObject obj = JObject.Parse(@string);
                if (obj != null)
                {
                    // Each field takes its key's value as text, or an empty string when the key is
                    // absent. Because InitObj ran first, a missing key never keeps an older value.
                    // app_key is overwritten here even though the request method set it from its
                    // argument.
                    app_key = ((obj["a_key"] == null) ? "" : obj["a_key"].ToString());
                    brandState = ((obj["b_state"] == null) ? "" : obj["b_state"].ToString());
                    brandName = ((obj["b_name"] == null) ? "" : obj["b_name"].ToString());
                    brandImgTypeName = ((obj["b_img"] == null) ? "" : obj["b_img"].ToString());
                    brandTelNum = ((obj["b_tel"] == null) ? "" : obj["b_tel"].ToString());
                    brandCopyRightText = ((obj["b_copy"] == null) ? "" : obj["b_copy"].ToString());
                    brandRestBaseUrl = ((obj["b_rest"] == null) ? "" : obj["b_rest"].ToString());
                    brandRemoteHelperUrl = ((obj["b_remote"] == null) ? "" : obj["b_remote"].ToString());
                    brandNotifyMessage = ((obj["b_notify"] == null) ? "" : obj["b_notify"].ToString());
                    encryptKey = ((obj["encrypt_key"] == null) ? "" : obj["encrypt_key"].ToString());
                    // Unlike the other keys, a missing is_dev_mode becomes "0" rather than an
                    // empty string.
                    isDevMode = ((obj["is_dev_mode"] == null) ? "0" : obj["is_dev_mode"].ToString());
                    hostEnviroment = ((obj["host_enviroment"] == null) ? "" : obj["host_enviroment"].ToString());
                    brandFileBaseUrl = ((obj["b_files"] == null) ? "" : obj["b_files"].ToString());
                    brandThirdpartyBaseUrl = ((obj["b_third"] == null) ? "" : obj["b_third"].ToString());
                    // An empty or missing host_enviroment sets AppCore to PRODUCTION.
                    if (String.IsNullOrEmpty(hostEnviroment))
                    {
                        AppCore.Instance.setHostEnviroment(AppDefine.HOST_ENVIRONMENT.PRODUCTION);
                    }
                    else
                    {
                        AppDefine.HOST_ENVIRONMENT result;
                        // Enum.TryParse matches names case-sensitively and also accepts numeric
                        // strings. A value it cannot parse leaves AppCore's host environment as it
                        // was, while hostEnviroment still keeps the raw text.
                        if (Enum.TryParse(hostEnviroment, out result))
                        {
                            AppCore.Instance.setHostEnviroment(result);
                        }
                    }
                }
                // A successful parse clears the error message, which RequestWebRest does not do on
                // success.
                SetLastErrorMessage("");
                return true;
            }
            catch (Exception ex)
            {
                // The fields set before the exception keep their values, because nothing resets
                // them here.
                SetLastErrorMessage(ex.Message);
                return false;
            }
        }
    }
}
