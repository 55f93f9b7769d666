using System;
using System.IO;

///***************************************************************************
///   !Attention
///   auto-generated file. Do not edit
///   fileName:ProtocolShopUserPc.cs
///****************************************************************************

namespace TelsaVan.ShopUserPc.Protocol
{
   public class ProtocolShopUserPc : ProtocolBase
   {
         public const ushort NET_CMD_LOGIN_REQ    = 1001 ;
         public const ushort NET_CMD_LOGIN_RES    = 1002 ;
         public const ushort NET_CMD_JOBLOG       = 1101 ;
         public const ushort NET_CMD_ORDER_ADD    = 1201 ;
         public const ushort NET_CMD_ORDER_DEL    = 1202 ;
         public const ushort NET_CMD_ORDER_STATE_CHANGE = 1203 ;
         public const ushort NET_CMD_ALIVE        = 7001 ;
         public const ushort NET_CMD_SHUTDOWN     = 9001 ;

      #region PROTOCOL_CLASS_LIST

      #region PK_ALIVE
      public class PK_ALIVE : PK_BASE
      {
         
         public int _data0;
         public int _data1;

         public PK_ALIVE(){
            SetHeadCmd( NET_CMD_ALIVE);
         }

         protected override void ParsingNetData(byte[] buffer,int offset=0){
            _data0 = ReadInt32FromBinary(buffer,ref offset);
            _data1 = ReadInt32FromBinary(buffer,ref offset);
         }

         protected override int WriteNetData(BinaryWriter bw){
            int payLoadLength=0;
            WriteInt32ToBinary(bw,_data0,ref payLoadLength);
            WriteInt32ToBinary(bw,_data1,ref payLoadLength);
            return payLoadLength;
         }
      }
      #endregion

      #region PK_LOGIN_REQ
      public class PK_LOGIN_REQ : PK_BASE
      {
         
         public string _loginKey     = "";

         public PK_LOGIN_REQ(){
            SetHeadCmd( NET_CMD_LOGIN_REQ);
         }

         protected override void ParsingNetData(byte[] buffer,int offset=0){
            _loginKey = ReadStringFromEncryptBinary(buffer,ref offset);
         }

         protected override int WriteNetData(BinaryWriter bw){
            int payLoadLength=0;
            WriteStringToEncryptBinary(bw,_loginKey,ref payLoadLength);
            return payLoadLength;
         }
      }
      #endregion

      #region PK_LOGIN_RES
      public class PK_LOGIN_RES : PK_BASE
      {
         
         public int _resultValue;
         public string _msgHead     = "";
         public string _msgBody     = "";

         public PK_LOGIN_RES(){
            SetHeadCmd( NET_CMD_LOGIN_RES);
         }

         protected override void ParsingNetData(byte[] buffer,int offset=0){
            _resultValue = ReadInt32FromBinary(buffer,ref offset);
            _msgHead = ReadStringFromEncryptBinary(buffer,ref offset);
            _msgBody = ReadStringFromEncryptBinary(buffer,ref offset);
         }

         protected override int WriteNetData(BinaryWriter bw){
            int payLoadLength=0;
            WriteInt32ToBinary(bw,_resultValue,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_msgHead,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_msgBody,ref payLoadLength);
            return payLoadLength;
         }
      }
      #endregion
      #region PK_JOBLOG
      public class PK_JOBLOG : PK_BASE
      {
         public long _jobId;
         public int _jobTarget;
         public int _jobType;
         public int _companyLevel0Id;
         public int _companyLevel1Id;
         public int _companyLevel2Id;
         public int _companyLevel3Id;
         public int _companyLevel4Id;
         public int _companyParentId;
         public int _companyId;
         public int _shopId;
         public long _dataKey;
         public int[] _data = new int[ 10];

         public PK_JOBLOG(){
            SetHeadCmd( NET_CMD_JOBLOG);
         }

         public void SetObj( TelsaVan.ShopUserPc.Object.ObjJobLog joblog)
         {
             _jobId = joblog.job_id;
             _jobTarget = joblog.job_target;
             _jobType = joblog.job_type;
             _companyLevel0Id = joblog.company_level_0_id;
             _companyLevel1Id = joblog.company_level_1_id;
             _companyLevel2Id = joblog.company_level_2_id;
             _companyLevel3Id = joblog.company_level_3_id;
             _companyLevel4Id = joblog.company_level_4_id;
             _companyParentId = joblog.company_parent_id;
             _companyId = joblog.company_id;
             _shopId = joblog.shop_id;
             _dataKey = joblog.data_key;
             for(int i = 0; i < _data.Length; i++)
             {
                 _data[i] = joblog.data[i];
             }
         }

         protected override void ParsingNetData(byte[] buffer,int offset=0){
            _jobId = ReadInt64FromBinary( buffer,ref offset);
            _jobTarget = ReadInt32FromBinary( buffer,ref offset);
            _jobType = ReadInt32FromBinary( buffer,ref offset);
            _companyLevel0Id = ReadInt32FromBinary( buffer,ref offset);
            _companyLevel1Id = ReadInt32FromBinary( buffer,ref offset);
            _companyLevel2Id = ReadInt32FromBinary( buffer,ref offset);
            _companyLevel3Id = ReadInt32FromBinary( buffer,ref offset);
            _companyLevel4Id = ReadInt32FromBinary( buffer,ref offset);
            _companyParentId = ReadInt32FromBinary( buffer,ref offset);
            _companyId = ReadInt32FromBinary( buffer,ref offset);
            _shopId = ReadInt32FromBinary( buffer,ref offset);
            _dataKey = ReadInt64FromBinary( buffer,ref offset);
            for(int i = 0; i < _data.Length; i++ ){
               _data[i] = ReadInt32FromBinary( buffer,ref offset);
            }
         }

         protected override int WriteNetData(BinaryWriter bw){
            int payLoadLength=0;
            WriteInt64ToBinary(bw,_jobId,ref payLoadLength);
            WriteInt32ToBinary(bw,_jobTarget,ref payLoadLength);
            WriteInt32ToBinary(bw,_jobType,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel0Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel1Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel2Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel3Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel4Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyParentId,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyId,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopId,ref payLoadLength);
            WriteInt64ToBinary(bw,_dataKey,ref payLoadLength);
            for(int i = 0; i < _data.Length; i++ ){
               WriteInt32ToBinary(bw,_data[i],ref payLoadLength);
            }
            return payLoadLength;
         }
      }
      #endregion
      #region PK_SHUTDOWN
      public class PK_SHUTDOWN : PK_BASE
      {
         
         public string _loginKey     = "";
         public string _msgHead      = "";
         public string _msgBody      = "";

         public PK_SHUTDOWN(){
            SetHeadCmd( NET_CMD_SHUTDOWN);
         }

         protected override void ParsingNetData(byte[] buffer,int offset=0){
            _loginKey = ReadStringFromEncryptBinary(buffer,ref offset);
            _msgHead = ReadStringFromEncryptBinary(buffer,ref offset);
            _msgBody = ReadStringFromEncryptBinary(buffer,ref offset);
         }

         protected override int WriteNetData(BinaryWriter bw){
            int payLoadLength=0;
            WriteStringToEncryptBinary(bw,_loginKey,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_msgHead,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_msgBody,ref payLoadLength);
            return payLoadLength;
         }
      }
      #endregion

      #region PK_ORDER_ADD
      public class PK_ORDER_ADD : PK_BASE
      {
         
         public long _orderId;
         public int orderBizDate;
         public string _orderNum;
         public int _orderTypeCd;
         public int _orderFlag;
         public long _originalOrderId;
         public long _bindOrderId;
         public int _callFlag;
         public long _callDatetimeTicks;
         public string _callerLine;
         public string _callerId;
         public int _companyId;
         public string _companyName;
         public int _companyCompanyLevel0Id;
         public int _companyCompanyLevel1Id;
         public int _companyCompanyLevel2Id;
         public int _companyCompanyLevel3Id;
         public int _companyCompanyLevel4Id;
         public int _companyCompanyParentId;
         public int _regUserId;
         public string _regUserLoginId;
         public int _stateCd;
         public int _stateFlag;
         public long _date1Ticks;
         public long _date2Ticks;
         public long _date3Ticks;
         public long _date4Ticks;
         public long _date5Ticks;
         public long _date6Ticks;
         public long _date7Ticks;
         public string _memo;
         public string _cancelUserLoginId;
         public int _cancelTypeCode;
         public string _cancelReason;
         public int _extraIntData;
         public string _extraVarData;
         public int _extraFlag;
         public int _reqLocateLevel0Code;
         public int _reqLocateLevel1Code;
         public int _reqLocateLevel2Code;
         public int _reqLocateLevel3Code;
         public double _reqLocateCryptX;
         public double _reqLocateCryptY;
         public string _reqLocateName;
         public string _reqLocateAddress;
         public string _reqLocateAlternativeAddress;
         public string _reqPersonName;
         public string _reqPersonTelNum;
         public int _dptLocateLevel0Code;
         public int _dptLocateLevel1Code;
         public int _dptLocateLevel2Code;
         public int _dptLocateLevel3Code;
         public double _dptLocateCryptX;
         public double _dptLocateCryptY;
         public string _dptLocateName;
         public string _dptLocateAddress;
         public string _dptLocateAlternativeAddress;
         public string _dptLocatePre;
         public string _dptLocateTail;
         public string _dptLocateMemo;
         public string _dptPersonName;
         public string _dptPersonTelNum;
         public string _dptPersonMemo;
         public int _arvLocateLevel0Code;
         public int _arvLocateLevel1Code;
         public int _arvLocateLevel2Code;
         public int _arvLocateLevel3Code;
         public double _arvLocateCryptX;
         public double _arvLocateCryptY;
         public string _arvLocateName;
         public string _arvLocateAddress;
         public string _arvLocateAlternativeAddress;
         public string _arvLocateMemo;
         public string _arvPersonName;
         public string _arvPersonTelNum;
         public string _arvPersonMemo;
         public int _locateRouteCount;
         public int _locateDistance;
         public int _reportTypeCd;
         public int _reportFlag;
         public double _reportLocateCryptX;
         public double _reportLocateCryptY;
         public string _reportText;
         public int _regCompanyId;
         public int _regPersonId;
         public string _regPersonName;
         public long _regDatetimeTicks;
         public string _companyProductGroupCode;
         public string _companyProductGroupName;
         public string _companyProductCode;
         public string _companyProductName;
         public string _companyProductMemo;
         public int _companyProductPrice;
         public int _companyProductSupplyPrice;
         public int _shopId;
         public string _shopName;
         public int _shopTypeCd;
         public int _shopCost;
         public int _shopCostTaxAmount;
         public int _shopCostPayTypeCd;
         public int _shopCostPayStep;
         public int _shopUsePoint;
         public int _shopCostCompanySupportAmount;
         public int _shopOrderFee;
         public int _shopRequestOption;
         public int _shopRequestTime;
         public string _shopRequestMemo;
         public string _shopProductGroupCode;
         public string _shopProductGroupName;
         public string _shopProductCode;
         public string _shopProductName;
         public string _shopProductMemo;
         public int _shopProductPrice;
         public int _shopProductSupplyPrice;
         public int _customerId;
         public string _customerName;
         public int _customerTypeCd;
         public string _customerTelNum;
         public int _customerCost;
         public int _customerAdditionalCost;
         public int _customerAdditionalCostFlag;
         public string _customerAdditionalCostMemo;
         public int _customerCostTaxAmount;
         public int _originalCustomerPayTypeCd;
         public int _customerPayTypeCd;
         public string _customerPayTypeMemo;
         public int _customerPayStep;
         public string _customerPayStepMemo;
         public int _customerUsePoint;
         public int _customerRequestOption;
         public int _customerRequestOptionFlag;
         public int _customerRequestDate;
         public int _customerRequestTime;
         public string _customerRequestMemo;
         public int _driverId;
         public string _driverName;
         public string _driverNum;
         public int _driverCompanyLevel1Id;
         public int _driverCompanyLevel2Id;
         public int _driverCompanyLevel3Id;
         public int _driverCompanyLevel4Id;
         public int _driverCompanyParentId;
         public int _driverCompanyId;
         public int _driverOrderFee;
         public int _driverShopCostDiscountAmount;
         public int _driverOrderFlag;
         public string _driverMemo;
         public string _driverContactNum;
         public string _driverDeviceNum;
         public int _obtainCompanyId;
         public string _obtainCompanyName;
         public int _obtainCompanyLevel1Id;
         public int _obtainCompanyLevel2Id;
         public int _obtainCompanyLevel3Id;
         public int _obtainCompanyLevel4Id;
         public int _obtainCompanyParentId;
         public int _obtainCompanyPrice;
         public int _obtainCompanyOrderFee;
         public int _obtainCompanyOrderFlag;
         public int _messageTypeCd;
         public int _messageFlag;
         public string _message0;
         public string _message1;
         public string _messageMemo;
         public int _pictureTypeCd;
         public int _pictureFlag;
         public string _pictureText;
         public string _pictureUrl;
         public int _reservedFieldInt0;
         public int _reservedFieldInt1;
         public int _reservedFieldInt2;
         public string _reservedFieldStr0     = "";

         public PK_ORDER_ADD(){
            SetHeadCmd( NET_CMD_ORDER_ADD);
         }

         protected override void ParsingNetData(byte[] buffer,int offset=0){
            _orderId = ReadInt64FromBinary( buffer,ref offset);
            orderBizDate = ReadInt32FromBinary( buffer,ref offset);
            _orderNum = ReadStringFromEncryptBinary(buffer,ref offset);
            _orderTypeCd = ReadInt32FromBinary( buffer,ref offset);
            _orderFlag = ReadInt32FromBinary( buffer,ref offset);
            _originalOrderId = ReadInt64FromBinary( buffer,ref offset);
            _bindOrderId = ReadInt64FromBinary( buffer,ref offset);
            _callFlag = ReadInt32FromBinary( buffer,ref offset);
            _callDatetimeTicks = ReadInt64FromBinary( buffer,ref offset);
            _callerLine = ReadStringFromEncryptBinary(buffer,ref offset);
            _callerId = ReadStringFromEncryptBinary(buffer,ref offset);
            _companyId = ReadInt32FromBinary( buffer,ref offset);
            _companyName = ReadStringFromEncryptBinary(buffer,ref offset);
            _companyCompanyLevel0Id = ReadInt32FromBinary( buffer,ref offset);
            _companyCompanyLevel1Id = ReadInt32FromBinary( buffer,ref offset);
            _companyCompanyLevel2Id = ReadInt32FromBinary( buffer,ref offset);
            _companyCompanyLevel3Id = ReadInt32FromBinary( buffer,ref offset);
            _companyCompanyLevel4Id = ReadInt32FromBinary( buffer,ref offset);
            _companyCompanyParentId = ReadInt32FromBinary( buffer,ref offset);
            _regUserId = ReadInt32FromBinary( buffer,ref offset);
            _regUserLoginId = ReadStringFromEncryptBinary(buffer,ref offset);
            _stateCd = ReadInt32FromBinary( buffer,ref offset);
            _stateFlag = ReadInt32FromBinary( buffer,ref offset);
            _date1Ticks = ReadInt64FromBinary( buffer,ref offset);
            _date2Ticks = ReadInt64FromBinary( buffer,ref offset);
            _date3Ticks = ReadInt64FromBinary( buffer,ref offset);
            _date4Ticks = ReadInt64FromBinary( buffer,ref offset);
            _date5Ticks = ReadInt64FromBinary( buffer,ref offset);
            _date6Ticks = ReadInt64FromBinary( buffer,ref offset);
            _date7Ticks = ReadInt64FromBinary( buffer,ref offset);
            _memo = ReadStringFromEncryptBinary(buffer,ref offset);
            _cancelUserLoginId = ReadStringFromEncryptBinary(buffer,ref offset);
            _cancelTypeCode = ReadInt32FromBinary( buffer,ref offset);
            _cancelReason = ReadStringFromEncryptBinary(buffer,ref offset);
            _extraIntData = ReadInt32FromBinary( buffer,ref offset);
            _extraVarData = ReadStringFromEncryptBinary(buffer,ref offset);
            _extraFlag = ReadInt32FromBinary( buffer,ref offset);
            _reqLocateLevel0Code = ReadInt32FromBinary( buffer,ref offset);
            _reqLocateLevel1Code = ReadInt32FromBinary( buffer,ref offset);
            _reqLocateLevel2Code = ReadInt32FromBinary( buffer,ref offset);
            _reqLocateLevel3Code = ReadInt32FromBinary( buffer,ref offset);
            _reqLocateCryptX = ReadDoubleFromBinary( buffer,ref offset);
            _reqLocateCryptY = ReadDoubleFromBinary( buffer,ref offset);
            _reqLocateName = ReadStringFromEncryptBinary(buffer,ref offset);
            _reqLocateAddress = ReadStringFromEncryptBinary(buffer,ref offset);
            _reqLocateAlternativeAddress = ReadStringFromEncryptBinary(buffer,ref offset);
            _reqPersonName = ReadStringFromEncryptBinary(buffer,ref offset);
            _reqPersonTelNum = ReadStringFromEncryptBinary(buffer,ref offset);
            _dptLocateLevel0Code = ReadInt32FromBinary( buffer,ref offset);
            _dptLocateLevel1Code = ReadInt32FromBinary( buffer,ref offset);
            _dptLocateLevel2Code = ReadInt32FromBinary( buffer,ref offset);
            _dptLocateLevel3Code = ReadInt32FromBinary( buffer,ref offset);
            _dptLocateCryptX = ReadDoubleFromBinary( buffer,ref offset);
            _dptLocateCryptY = ReadDoubleFromBinary( buffer,ref offset);
            _dptLocateName = ReadStringFromEncryptBinary(buffer,ref offset);
            _dptLocateAddress = ReadStringFromEncryptBinary(buffer,ref offset);
            _dptLocateAlternativeAddress = ReadStringFromEncryptBinary(buffer,ref offset);
            _dptLocatePre = ReadStringFromEncryptBinary(buffer,ref offset);
            _dptLocateTail = ReadStringFromEncryptBinary(buffer,ref offset);
            _dptLocateMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _dptPersonName = ReadStringFromEncryptBinary(buffer,ref offset);
            _dptPersonTelNum = ReadStringFromEncryptBinary(buffer,ref offset);
            _dptPersonMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _arvLocateLevel0Code = ReadInt32FromBinary( buffer,ref offset);
            _arvLocateLevel1Code = ReadInt32FromBinary( buffer,ref offset);
            _arvLocateLevel2Code = ReadInt32FromBinary( buffer,ref offset);
            _arvLocateLevel3Code = ReadInt32FromBinary( buffer,ref offset);
            _arvLocateCryptX = ReadDoubleFromBinary( buffer,ref offset);
            _arvLocateCryptY = ReadDoubleFromBinary( buffer,ref offset);
            _arvLocateName = ReadStringFromEncryptBinary(buffer,ref offset);
            _arvLocateAddress = ReadStringFromEncryptBinary(buffer,ref offset);
            _arvLocateAlternativeAddress = ReadStringFromEncryptBinary(buffer,ref offset);
            _arvLocateMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _arvPersonName = ReadStringFromEncryptBinary(buffer,ref offset);
            _arvPersonTelNum = ReadStringFromEncryptBinary(buffer,ref offset);
            _arvPersonMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _locateRouteCount = ReadInt32FromBinary( buffer,ref offset);
            _locateDistance = ReadInt32FromBinary( buffer,ref offset);
            _reportTypeCd = ReadInt32FromBinary( buffer,ref offset);
            _reportFlag = ReadInt32FromBinary( buffer,ref offset);
            _reportLocateCryptX = ReadDoubleFromBinary( buffer,ref offset);
            _reportLocateCryptY = ReadDoubleFromBinary( buffer,ref offset);
            _reportText = ReadStringFromEncryptBinary(buffer,ref offset);
            _regCompanyId = ReadInt32FromBinary( buffer,ref offset);
            _regPersonId = ReadInt32FromBinary( buffer,ref offset);
            _regPersonName = ReadStringFromEncryptBinary(buffer,ref offset);
            _regDatetimeTicks = ReadInt64FromBinary( buffer,ref offset);
            _companyProductGroupCode = ReadStringFromEncryptBinary(buffer,ref offset);
            _companyProductGroupName = ReadStringFromEncryptBinary(buffer,ref offset);
            _companyProductCode = ReadStringFromEncryptBinary(buffer,ref offset);
            _companyProductName = ReadStringFromEncryptBinary(buffer,ref offset);
            _companyProductMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _companyProductPrice = ReadInt32FromBinary( buffer,ref offset);
            _companyProductSupplyPrice = ReadInt32FromBinary( buffer,ref offset);
            _shopId = ReadInt32FromBinary( buffer,ref offset);
            _shopName = ReadStringFromEncryptBinary(buffer,ref offset);
            _shopTypeCd = ReadInt32FromBinary( buffer,ref offset);
            _shopCost = ReadInt32FromBinary( buffer,ref offset);
            _shopCostTaxAmount = ReadInt32FromBinary( buffer,ref offset);
            _shopCostPayTypeCd = ReadInt32FromBinary( buffer,ref offset);
            _shopCostPayStep = ReadInt32FromBinary( buffer,ref offset);
            _shopUsePoint = ReadInt32FromBinary( buffer,ref offset);
            _shopCostCompanySupportAmount = ReadInt32FromBinary( buffer,ref offset);
            _shopOrderFee = ReadInt32FromBinary( buffer,ref offset);
            _shopRequestOption = ReadInt32FromBinary( buffer,ref offset);
            _shopRequestTime = ReadInt32FromBinary( buffer,ref offset);
            _shopRequestMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _shopProductGroupCode = ReadStringFromEncryptBinary(buffer,ref offset);
            _shopProductGroupName = ReadStringFromEncryptBinary(buffer,ref offset);
            _shopProductCode = ReadStringFromEncryptBinary(buffer,ref offset);
            _shopProductName = ReadStringFromEncryptBinary(buffer,ref offset);
            _shopProductMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _shopProductPrice = ReadInt32FromBinary( buffer,ref offset);
            _shopProductSupplyPrice = ReadInt32FromBinary( buffer,ref offset);
            _customerId = ReadInt32FromBinary( buffer,ref offset);
            _customerName = ReadStringFromEncryptBinary(buffer,ref offset);
            _customerTypeCd = ReadInt32FromBinary( buffer,ref offset);
            _customerTelNum = ReadStringFromEncryptBinary(buffer,ref offset);
            _customerCost = ReadInt32FromBinary( buffer,ref offset);
            _customerAdditionalCost = ReadInt32FromBinary( buffer,ref offset);
            _customerAdditionalCostFlag = ReadInt32FromBinary( buffer,ref offset);
            _customerAdditionalCostMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _customerCostTaxAmount = ReadInt32FromBinary( buffer,ref offset);
            _originalCustomerPayTypeCd = ReadInt32FromBinary( buffer,ref offset);
            _customerPayTypeCd = ReadInt32FromBinary( buffer,ref offset);
            _customerPayTypeMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _customerPayStep = ReadInt32FromBinary( buffer,ref offset);
            _customerPayStepMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _customerUsePoint = ReadInt32FromBinary( buffer,ref offset);
            _customerRequestOption = ReadInt32FromBinary( buffer,ref offset);
            _customerRequestOptionFlag = ReadInt32FromBinary( buffer,ref offset);
            _customerRequestDate = ReadInt32FromBinary( buffer,ref offset);
            _customerRequestTime = ReadInt32FromBinary( buffer,ref offset);
            _customerRequestMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _driverId = ReadInt32FromBinary( buffer,ref offset);
            _driverName = ReadStringFromEncryptBinary(buffer,ref offset);
            _driverNum = ReadStringFromEncryptBinary(buffer,ref offset);
            _driverCompanyLevel1Id = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyLevel2Id = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyLevel3Id = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyLevel4Id = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyParentId = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyId = ReadInt32FromBinary( buffer,ref offset);
            _driverOrderFee = ReadInt32FromBinary( buffer,ref offset);
            _driverShopCostDiscountAmount = ReadInt32FromBinary( buffer,ref offset);
            _driverOrderFlag = ReadInt32FromBinary( buffer,ref offset);
            _driverMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _driverContactNum = ReadStringFromEncryptBinary(buffer,ref offset);
            _driverDeviceNum = ReadStringFromEncryptBinary(buffer,ref offset);
            _obtainCompanyId = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyName = ReadStringFromEncryptBinary(buffer,ref offset);
            _obtainCompanyLevel1Id = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyLevel2Id = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyLevel3Id = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyLevel4Id = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyParentId = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyPrice = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyOrderFee = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyOrderFlag = ReadInt32FromBinary( buffer,ref offset);
            _messageTypeCd = ReadInt32FromBinary( buffer,ref offset);
            _messageFlag = ReadInt32FromBinary( buffer,ref offset);
            _message0 = ReadStringFromEncryptBinary(buffer,ref offset);
            _message1 = ReadStringFromEncryptBinary(buffer,ref offset);
            _messageMemo = ReadStringFromEncryptBinary(buffer,ref offset);
            _pictureTypeCd = ReadInt32FromBinary( buffer,ref offset);
            _pictureFlag = ReadInt32FromBinary( buffer,ref offset);
            _pictureText = ReadStringFromEncryptBinary(buffer,ref offset);
            _pictureUrl = ReadStringFromEncryptBinary(buffer,ref offset);
            _reservedFieldInt0 = ReadInt32FromBinary( buffer,ref offset);
            _reservedFieldInt1 = ReadInt32FromBinary( buffer,ref offset);
            _reservedFieldInt2 = ReadInt32FromBinary( buffer,ref offset);
            _reservedFieldStr0 = ReadStringFromEncryptBinary(buffer,ref offset);
         }

         protected override int WriteNetData(BinaryWriter bw){
            int payLoadLength=0;
            WriteInt64ToBinary(bw,_orderId,ref payLoadLength);
            WriteInt32ToBinary(bw,orderBizDate,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_orderNum,ref payLoadLength);
            WriteInt32ToBinary(bw,_orderTypeCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_orderFlag,ref payLoadLength);
            WriteInt64ToBinary(bw,_originalOrderId,ref payLoadLength);
            WriteInt64ToBinary(bw,_bindOrderId,ref payLoadLength);
            WriteInt32ToBinary(bw,_callFlag,ref payLoadLength);
            WriteInt64ToBinary(bw,_callDatetimeTicks,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_callerLine,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_callerId,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyId,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_companyName,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyCompanyLevel0Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyCompanyLevel1Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyCompanyLevel2Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyCompanyLevel3Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyCompanyLevel4Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyCompanyParentId,ref payLoadLength);
            WriteInt32ToBinary(bw,_regUserId,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_regUserLoginId,ref payLoadLength);
            WriteInt32ToBinary(bw,_stateCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_stateFlag,ref payLoadLength);
            WriteInt64ToBinary(bw,_date1Ticks,ref payLoadLength);
            WriteInt64ToBinary(bw,_date2Ticks,ref payLoadLength);
            WriteInt64ToBinary(bw,_date3Ticks,ref payLoadLength);
            WriteInt64ToBinary(bw,_date4Ticks,ref payLoadLength);
            WriteInt64ToBinary(bw,_date5Ticks,ref payLoadLength);
            WriteInt64ToBinary(bw,_date6Ticks,ref payLoadLength);
            WriteInt64ToBinary(bw,_date7Ticks,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_memo,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_cancelUserLoginId,ref payLoadLength);
            WriteInt32ToBinary(bw,_cancelTypeCode,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_cancelReason,ref payLoadLength);
            WriteInt32ToBinary(bw,_extraIntData,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_extraVarData,ref payLoadLength);
            WriteInt32ToBinary(bw,_extraFlag,ref payLoadLength);
            WriteInt32ToBinary(bw,_reqLocateLevel0Code,ref payLoadLength);
            WriteInt32ToBinary(bw,_reqLocateLevel1Code,ref payLoadLength);
            WriteInt32ToBinary(bw,_reqLocateLevel2Code,ref payLoadLength);
            WriteInt32ToBinary(bw,_reqLocateLevel3Code,ref payLoadLength);
            WriteDoubleToBinary(bw,_reqLocateCryptX,ref payLoadLength);
            WriteDoubleToBinary(bw,_reqLocateCryptY,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_reqLocateName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_reqLocateAddress,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_reqLocateAlternativeAddress,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_reqPersonName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_reqPersonTelNum,ref payLoadLength);
            WriteInt32ToBinary(bw,_dptLocateLevel0Code,ref payLoadLength);
            WriteInt32ToBinary(bw,_dptLocateLevel1Code,ref payLoadLength);
            WriteInt32ToBinary(bw,_dptLocateLevel2Code,ref payLoadLength);
            WriteInt32ToBinary(bw,_dptLocateLevel3Code,ref payLoadLength);
            WriteDoubleToBinary(bw,_dptLocateCryptX,ref payLoadLength);
            WriteDoubleToBinary(bw,_dptLocateCryptY,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_dptLocateName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_dptLocateAddress,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_dptLocateAlternativeAddress,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_dptLocatePre,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_dptLocateTail,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_dptLocateMemo,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_dptPersonName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_dptPersonTelNum,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_dptPersonMemo,ref payLoadLength);
            WriteInt32ToBinary(bw,_arvLocateLevel0Code,ref payLoadLength);
            WriteInt32ToBinary(bw,_arvLocateLevel1Code,ref payLoadLength);
            WriteInt32ToBinary(bw,_arvLocateLevel2Code,ref payLoadLength);
            WriteInt32ToBinary(bw,_arvLocateLevel3Code,ref payLoadLength);
            WriteDoubleToBinary(bw,_arvLocateCryptX,ref payLoadLength);
            WriteDoubleToBinary(bw,_arvLocateCryptY,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_arvLocateName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_arvLocateAddress,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_arvLocateAlternativeAddress,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_arvLocateMemo,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_arvPersonName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_arvPersonTelNum,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_arvPersonMemo,ref payLoadLength);
            WriteInt32ToBinary(bw,_locateRouteCount,ref payLoadLength);
            WriteInt32ToBinary(bw,_locateDistance,ref payLoadLength);
            WriteInt32ToBinary(bw,_reportTypeCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_reportFlag,ref payLoadLength);
            WriteDoubleToBinary(bw,_reportLocateCryptX,ref payLoadLength);
            WriteDoubleToBinary(bw,_reportLocateCryptY,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_reportText,ref payLoadLength);
            WriteInt32ToBinary(bw,_regCompanyId,ref payLoadLength);
            WriteInt32ToBinary(bw,_regPersonId,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_regPersonName,ref payLoadLength);
            WriteInt64ToBinary(bw,_regDatetimeTicks,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_companyProductGroupCode,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_companyProductGroupName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_companyProductCode,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_companyProductName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_companyProductMemo,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyProductPrice,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyProductSupplyPrice,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopId,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_shopName,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopTypeCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopCost,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopCostTaxAmount,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopCostPayTypeCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopCostPayStep,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopUsePoint,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopCostCompanySupportAmount,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopOrderFee,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopRequestOption,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopRequestTime,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_shopRequestMemo,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_shopProductGroupCode,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_shopProductGroupName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_shopProductCode,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_shopProductName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_shopProductMemo,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopProductPrice,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopProductSupplyPrice,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerId,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_customerName,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerTypeCd,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_customerTelNum,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerCost,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerAdditionalCost,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerAdditionalCostFlag,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_customerAdditionalCostMemo,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerCostTaxAmount,ref payLoadLength);
            WriteInt32ToBinary(bw,_originalCustomerPayTypeCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerPayTypeCd,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_customerPayTypeMemo,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerPayStep,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_customerPayStepMemo,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerUsePoint,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerRequestOption,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerRequestOptionFlag,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerRequestDate,ref payLoadLength);
            WriteInt32ToBinary(bw,_customerRequestTime,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_customerRequestMemo,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverId,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_driverName,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_driverNum,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyLevel1Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyLevel2Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyLevel3Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyLevel4Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyParentId,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyId,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverOrderFee,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverShopCostDiscountAmount,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverOrderFlag,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_driverMemo,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_driverContactNum,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_driverDeviceNum,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyId,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_obtainCompanyName,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyLevel1Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyLevel2Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyLevel3Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyLevel4Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyParentId,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyPrice,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyOrderFee,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyOrderFlag,ref payLoadLength);
            WriteInt32ToBinary(bw,_messageTypeCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_messageFlag,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_message0,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_message1,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_messageMemo,ref payLoadLength);
            WriteInt32ToBinary(bw,_pictureTypeCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_pictureFlag,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_pictureText,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_pictureUrl,ref payLoadLength);
            WriteInt32ToBinary(bw,_reservedFieldInt0,ref payLoadLength);
            WriteInt32ToBinary(bw,_reservedFieldInt1,ref payLoadLength);
            WriteInt32ToBinary(bw,_reservedFieldInt2,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_reservedFieldStr0,ref payLoadLength);
            return payLoadLength;
         }
      }
      #endregion

      #region PK_ORDER_STATE_CHANGE
      public class PK_ORDER_STATE_CHANGE : PK_BASE
      {
         public long _orderId;
         public int _companyLevel0Id;
         public int _companyLevel1Id;
         public int _companyLevel2Id;
         public int _companyLevel3Id;
         public int _companyLevel4Id;
         public int _companyParentId;
         public int _companyId;
         public int _shopId;
         public int _oldStateCd;
         public int _newStateCd;
         public int _oldStateFlag;
         public int _newStateFlag;
         public int _oldDriverId;
         public int _newDriverId;
         public string _newDriverName     = "";
         public int _driverCompanyLevel1Id;
         public int _driverCompanyLevel2Id;
         public int _driverCompanyLevel3Id;
         public int _driverCompanyLevel4Id;
         public int _driverCompanyParentId;
         public int _driverCompanyId;
         public int _obtainCompanyId;
         public string _obtainCompanyName;
         public int _obtainCompanyLevel1Id;
         public int _obtainCompanyLevel2Id;
         public int _obtainCompanyLevel3Id;
         public int _obtainCompanyLevel4Id;
         public int _obtainCompanyParentId;
         public int _obtainCompanyPrice;
         public int _obtainCompanyOrderFee;
         public int _obtainCompanyOrderFlag;
         public long _changeDatetimeTicks;
         public int _changeExtraIntData;
         public string _changeExtraVarData     = "";
         public string _changeUserLoginId     = "";

         public PK_ORDER_STATE_CHANGE(){
            SetHeadCmd( NET_CMD_ORDER_STATE_CHANGE);
         }

         protected override void ParsingNetData(byte[] buffer,int offset=0){
            _orderId = ReadInt64FromBinary( buffer,ref offset);
            _companyLevel0Id = ReadInt32FromBinary( buffer,ref offset);
            _companyLevel1Id = ReadInt32FromBinary( buffer,ref offset);
            _companyLevel2Id = ReadInt32FromBinary( buffer,ref offset);
            _companyLevel3Id = ReadInt32FromBinary( buffer,ref offset);
            _companyLevel4Id = ReadInt32FromBinary( buffer,ref offset);
            _companyParentId = ReadInt32FromBinary( buffer,ref offset);
            _companyId = ReadInt32FromBinary( buffer,ref offset);
            _shopId = ReadInt32FromBinary( buffer,ref offset);
            _oldStateCd = ReadInt32FromBinary( buffer,ref offset);
            _newStateCd = ReadInt32FromBinary( buffer,ref offset);
            _oldStateFlag = ReadInt32FromBinary( buffer,ref offset);
            _newStateFlag = ReadInt32FromBinary( buffer,ref offset);
            _oldDriverId = ReadInt32FromBinary( buffer,ref offset);
            _newDriverId = ReadInt32FromBinary( buffer,ref offset);
            _newDriverName = ReadStringFromEncryptBinary(buffer,ref offset);
            _driverCompanyLevel1Id = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyLevel2Id = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyLevel3Id = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyLevel4Id = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyParentId = ReadInt32FromBinary( buffer,ref offset);
            _driverCompanyId = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyId = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyName = ReadStringFromEncryptBinary(buffer,ref offset);
            _obtainCompanyLevel1Id = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyLevel2Id = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyLevel3Id = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyLevel4Id = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyParentId = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyPrice = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyOrderFee = ReadInt32FromBinary( buffer,ref offset);
            _obtainCompanyOrderFlag = ReadInt32FromBinary( buffer,ref offset);
            _changeDatetimeTicks = ReadInt64FromBinary( buffer,ref offset);
            _changeExtraIntData = ReadInt32FromBinary( buffer,ref offset);
            _changeExtraVarData = ReadStringFromEncryptBinary(buffer,ref offset);
            _changeUserLoginId = ReadStringFromEncryptBinary(buffer,ref offset);
         }

         protected override int WriteNetData(BinaryWriter bw){
            int payLoadLength=0;
            WriteInt64ToBinary(bw,_orderId,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel0Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel1Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel2Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel3Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyLevel4Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyParentId,ref payLoadLength);
            WriteInt32ToBinary(bw,_companyId,ref payLoadLength);
            WriteInt32ToBinary(bw,_shopId,ref payLoadLength);
            WriteInt32ToBinary(bw,_oldStateCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_newStateCd,ref payLoadLength);
            WriteInt32ToBinary(bw,_oldStateFlag,ref payLoadLength);
            WriteInt32ToBinary(bw,_newStateFlag,ref payLoadLength);
            WriteInt32ToBinary(bw,_oldDriverId,ref payLoadLength);
            WriteInt32ToBinary(bw,_newDriverId,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_newDriverName,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyLevel1Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyLevel2Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyLevel3Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyLevel4Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyParentId,ref payLoadLength);
            WriteInt32ToBinary(bw,_driverCompanyId,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyId,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_obtainCompanyName,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyLevel1Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyLevel2Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyLevel3Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyLevel4Id,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyParentId,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyPrice,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyOrderFee,ref payLoadLength);
            WriteInt32ToBinary(bw,_obtainCompanyOrderFlag,ref payLoadLength);
            WriteInt64ToBinary(bw,_changeDatetimeTicks,ref payLoadLength);
            WriteInt32ToBinary(bw,_changeExtraIntData,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_changeExtraVarData,ref payLoadLength);
            WriteStringToEncryptBinary(bw,_changeUserLoginId,ref payLoadLength);
            return payLoadLength;
         }
      }
      #endregion

      #endregion
   }
}//end of namespace
