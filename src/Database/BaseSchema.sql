-- Base schema of the program's database: the tables it uses that InitDatabase does not create.
-- Run it once on a new, empty database (as with sqlcmd -i BaseSchema.sql); at start the program's
-- InitDatabase.UpdateS() then creates its own tables and adds its columns (EmployeeMaster's SalesFlag,
-- DepartmentID, TechFlag, ...; EmployeeRelation's ManagerFlag), and Init() seeds the administrator.
-- Columns follow the Model classes and the DAL entities' SQL.

CREATE TABLE [ContinentMaster] (
    [ContinentID] nvarchar(50) NOT NULL,
    [ContinentEnName] nvarchar(100) NULL,
    [ContinentChName] nvarchar(100) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ContinentMaster] PRIMARY KEY ([ContinentID])
)
GO

CREATE TABLE [CountryMaster] (
    [CountryID] nvarchar(50) NOT NULL,
    [CountryNo] nvarchar(50) NULL,
    [ContinentID] nvarchar(50) NULL,
    [CountryEnName] nvarchar(100) NULL,
    [CountryChName] nvarchar(100) NULL,
    [LikeValues] nvarchar(300) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_CountryMaster] PRIMARY KEY ([CountryID])
)
GO

CREATE TABLE [NetOperatorMaster] (
    [NetOperatorID] nvarchar(50) NOT NULL,
    [CountryID] nvarchar(50) NULL,
    [NetOperatorEnName] nvarchar(100) NULL,
    [NetOperatorChName] nvarchar(100) NULL,
    [LikeValues] nvarchar(300) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_NetOperatorMaster] PRIMARY KEY ([NetOperatorID])
)
GO

CREATE TABLE [EmployeeMaster] (
    [EmployeeID] nvarchar(50) NOT NULL,
    [EmployeeNo] nvarchar(50) NULL,
    [EmployeeName] nvarchar(50) NULL,
    [Mobile] nvarchar(50) NULL,
    [PersonID] nvarchar(50) NULL,
    [HomeAddress] nvarchar(150) NULL,
    [Birthday] datetime NULL,
    [LanguageID] nvarchar(50) NULL,
    [Password] nvarchar(50) NULL,
    [EmployeeRemark] nvarchar(150) NULL,
    [LoginFlag] bit NULL,
    [StopFlag] bit NULL,
    [ActiveFlag] bit NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_EmployeeMaster] PRIMARY KEY ([EmployeeID])
)
GO

CREATE TABLE [EmployeeRelation] (
    [EmployeeID] nvarchar(50) NOT NULL,
    [RelationEmployeeID] nvarchar(50) NOT NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_EmployeeRelation] PRIMARY KEY ([EmployeeID], [RelationEmployeeID])
)
GO

CREATE TABLE [EmployeeTemplate] (
    [EmployeeID] nvarchar(50) NOT NULL,
    [TemplateID] nvarchar(50) NOT NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_EmployeeTemplate] PRIMARY KEY ([EmployeeID], [TemplateID])
)
GO

CREATE TABLE [CustomerSearchLog] (
    [LogID] nvarchar(50) NOT NULL,
    [EmployeeID] nvarchar(50) NULL,
    [SearchForm] nvarchar(250) NULL,
    [SearchText] nvarchar(250) NULL,
    [SearcDateTime] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_CustomerSearchLog] PRIMARY KEY ([LogID])
)
GO

CREATE TABLE [GloveCarOrder] (
    [OperatorBy] nvarchar(50) NOT NULL,
    [GloveCarName] nvarchar(200) NOT NULL,
    [ItemRouterID] nvarchar(50) NOT NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_GloveCarOrder] PRIMARY KEY ([OperatorBy], [GloveCarName], [ItemRouterID])
)
GO

CREATE TABLE [ItemColumnACDRangeMaster] (
    [ItemACDRangeID] nvarchar(50) NOT NULL,
    [ItemACDRangeValue] nvarchar(30) NULL,
    [LikeValues] nvarchar(1500) NULL,
    [FmValue] money NULL,
    [ToValue] money NULL,
    [FmValue1] money NULL,
    [ToValue1] money NULL,
    [FmValue2] money NULL,
    [ToValue2] money NULL,
    [CheckValue1] nvarchar(50) NULL,
    [ReplaceValue1] nvarchar(50) NULL,
    [CheckValue2] nvarchar(50) NULL,
    [ReplaceValue2] nvarchar(50) NULL,
    [CheckValue3] nvarchar(50) NULL,
    [ReplaceValue3] nvarchar(50) NULL,
    [CheckValue4] nvarchar(50) NULL,
    [ReplaceValue4] nvarchar(50) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ItemColumnACDRangeMaster] PRIMARY KEY ([ItemACDRangeID])
)
GO

CREATE TABLE [ItemColumnASRRangeMaster] (
    [ItemASRRangeID] nvarchar(50) NOT NULL,
    [ItemASRRangeValue] nvarchar(30) NULL,
    [LikeValues] nvarchar(1500) NULL,
    [FmValue] money NULL,
    [ToValue] money NULL,
    [FmValue1] money NULL,
    [ToValue1] money NULL,
    [FmValue2] money NULL,
    [ToValue2] money NULL,
    [CheckValue1] nvarchar(50) NULL,
    [ReplaceValue1] nvarchar(50) NULL,
    [CheckValue2] nvarchar(50) NULL,
    [ReplaceValue2] nvarchar(50) NULL,
    [CheckValue3] nvarchar(50) NULL,
    [ReplaceValue3] nvarchar(50) NULL,
    [CheckValue4] nvarchar(50) NULL,
    [ReplaceValue4] nvarchar(50) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ItemColumnASRRangeMaster] PRIMARY KEY ([ItemASRRangeID])
)
GO

CREATE TABLE [ItemColumnClearTypeMaster] (
    [ItemClearTypeID] nvarchar(50) NOT NULL,
    [ItemClearTypeEnName] nvarchar(100) NULL,
    [ItemClearTypeChName] nvarchar(100) NULL,
    [LikeValues] nvarchar(1500) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ItemColumnClearTypeMaster] PRIMARY KEY ([ItemClearTypeID])
)
GO

CREATE TABLE [ItemColumnLeasedTypeMaster] (
    [ItemLeasedTypeID] nvarchar(50) NOT NULL,
    [ItemLeasedTypeEnName] nvarchar(100) NULL,
    [ItemLeasedTypeChName] nvarchar(100) NULL,
    [LikeValues] nvarchar(1500) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ItemColumnLeasedTypeMaster] PRIMARY KEY ([ItemLeasedTypeID])
)
GO

CREATE TABLE [ItemColumnPriceTypeMaster] (
    [ItemPriceTypeID] nvarchar(50) NOT NULL,
    [ItemPriceTypeEnName] nvarchar(100) NULL,
    [ItemPriceTypeChName] nvarchar(100) NULL,
    [LikeValues] nvarchar(1500) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ItemColumnPriceTypeMaster] PRIMARY KEY ([ItemPriceTypeID])
)
GO

CREATE TABLE [ItemColumnStatusMaster] (
    [ItemStatusID] nvarchar(50) NOT NULL,
    [ItemStatusEnName] nvarchar(100) NULL,
    [ItemStatusChName] nvarchar(100) NULL,
    [LikeValues] nvarchar(1500) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ItemColumnStatusMaster] PRIMARY KEY ([ItemStatusID])
)
GO

CREATE TABLE [ItemExcelColumnMaster] (
    [ItemColumnID] nvarchar(50) NOT NULL,
    [ExcelColumnName] nvarchar(150) NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ItemExcelColumnMaster] PRIMARY KEY ([ItemColumnID])
)
GO

CREATE TABLE [ItemRouterMaster] (
    [ItemRouterID] nvarchar(50) NOT NULL,
    [PartnerID] nvarchar(50) NULL,
    [CountryID] nvarchar(50) NULL,
    [NetOperatorID] nvarchar(100) NULL,
    [TeleCode] nvarchar(50) NULL,
    [Price] nvarchar(50) NULL,
    [ItemASRRangeID] nvarchar(50) NULL,
    [ItemACDRangeID] nvarchar(50) NULL,
    [LineCount] nvarchar(50) NULL,
    [ItemClearTypeID] nvarchar(50) NULL,
    [ItemLeasedTypeID] nvarchar(50) NULL,
    [ItemPriceTypeID] nvarchar(50) NULL,
    [OperatorBy] nvarchar(50) NULL,
    [LastUpdatedDate] datetime NULL,
    [ItemStatusID] nvarchar(50) NULL,
    [ItemRouterRemark] nvarchar(50) NULL,
    [ItemRouterStopFlag] bit NULL,
    [AttentionTimes] int NULL,
    [ActiveFlag] bit NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ItemRouterMaster] PRIMARY KEY ([ItemRouterID])
)
GO

CREATE TABLE [ItemRouterAttention] (
    [AttentionID] nvarchar(50) NOT NULL,
    [ItemRouterID] nvarchar(50) NULL,
    [OperatorBy] nvarchar(50) NULL,
    [AttentionDate] datetime NULL,
    CONSTRAINT [PK_ItemRouterAttention] PRIMARY KEY ([AttentionID])
)
GO

CREATE TABLE [ItemRouterPriceMaster] (
    [ItemRouterPriceID] nvarchar(50) NOT NULL,
    [ItemRouterID] nvarchar(50) NOT NULL,
    [NewPrice] money NULL,
    [LastUpdatedDate] datetime NULL,
    [EffectiveToDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_ItemRouterPriceMaster] PRIMARY KEY ([ItemRouterPriceID], [ItemRouterID])
)
GO

CREATE TABLE [OrderHeader] (
    [OrderID] nvarchar(50) NOT NULL,
    [OrderNo] nvarchar(50) NULL,
    [TxTypeID] nvarchar(50) NULL,
    [OrderDate] datetime NULL,
    [PartnerID] nvarchar(50) NULL,
    [InputBy] nvarchar(50) NULL,
    [OperatorBy] nvarchar(50) NULL,
    [OrderRemark] nvarchar(250) NULL,
    [OrderStatusID] nvarchar(50) NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_OrderHeader] PRIMARY KEY ([OrderID])
)
GO

CREATE TABLE [OrderDetail] (
    [OrderID] nvarchar(50) NOT NULL,
    [ItemCustomerID] nvarchar(50) NOT NULL,
    [CountryID] nvarchar(50) NULL,
    [NetOperatorID] nvarchar(100) NULL,
    [TeleCode] nvarchar(50) NULL,
    [Price] nvarchar(50) NULL,
    [ItemASRRangeID] nvarchar(50) NULL,
    [ItemACDRangeID] nvarchar(50) NULL,
    [TeleCount] nvarchar(50) NULL,
    [ItemClearTypeID] nvarchar(50) NULL,
    [ItemLeasedTypeID] nvarchar(50) NULL,
    [ItemPriceTypeID] nvarchar(50) NULL,
    [ItemStatusID] nvarchar(50) NULL,
    [ItemCustomerRemark] nvarchar(50) NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_OrderDetail] PRIMARY KEY ([OrderID], [ItemCustomerID])
)
GO

CREATE TABLE [OrderDetailRouterS] (
    [OrderID] nvarchar(50) NOT NULL,
    [ItemRouterID] nvarchar(50) NOT NULL,
    [ChooseFlag] bit NULL,
    [PartnerID] nvarchar(50) NULL,
    [CountryID] nvarchar(50) NULL,
    [NetOperatorID] nvarchar(100) NULL,
    [TeleCode] nvarchar(50) NULL,
    [NewPrice] money NULL,
    [Price] nvarchar(50) NULL,
    [ItemASRRangeID] nvarchar(50) NULL,
    [ItemACDRangeID] nvarchar(50) NULL,
    [LineCount] nvarchar(50) NULL,
    [ItemClearTypeID] nvarchar(50) NULL,
    [ItemLeasedTypeID] nvarchar(50) NULL,
    [ItemPriceTypeID] nvarchar(50) NULL,
    [OperatorBy] nvarchar(50) NULL,
    [ChooseDate] datetime NULL,
    [LastUpdatedDate] datetime NULL,
    [ItemStatusID] nvarchar(50) NULL,
    [ItemRouterRemark] nvarchar(50) NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_OrderDetailRouterS] PRIMARY KEY ([OrderID], [ItemRouterID])
)
GO

CREATE TABLE [OrderStatusMaster] (
    [OrderStatusID] nvarchar(50) NOT NULL,
    [OrderStatusStepIndex] int NULL,
    [OrderStatusEnName] nvarchar(50) NULL,
    [OrderStatusChName] nvarchar(50) NULL,
    [ActiveFlag] bit NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_OrderStatusMaster] PRIMARY KEY ([OrderStatusID])
)
GO

CREATE TABLE [PartnerMaster] (
    [PartnerID] nvarchar(50) NOT NULL,
    [CountryID] nvarchar(50) NULL,
    [PartnerShortName] nvarchar(50) NULL,
    [PartnerName] nvarchar(100) NULL,
    [RouterFlag] bit NULL,
    [CustomerFlag] bit NULL,
    [Contact1] nvarchar(100) NULL,
    [Contact2] nvarchar(100) NULL,
    [Telephone1] nvarchar(100) NULL,
    [Telephone2] nvarchar(100) NULL,
    [Address1] nvarchar(100) NULL,
    [Address2] nvarchar(100) NULL,
    [Email1] nvarchar(100) NULL,
    [Email2] nvarchar(100) NULL,
    [Skype1] nvarchar(100) NULL,
    [Skype2] nvarchar(100) NULL,
    [QQ1] nvarchar(100) NULL,
    [QQ2] nvarchar(100) NULL,
    [IPAddress] nvarchar(100) NULL,
    [OperatorBy] nvarchar(50) NULL,
    [PartnerRemark] nvarchar(200) NULL,
    [ActiveFlag] bit NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_PartnerMaster] PRIMARY KEY ([PartnerID])
)
GO

CREATE TABLE [SysFunctionMaster] (
    [MenuID] nvarchar(100) NOT NULL,
    [SystemID] nvarchar(100) NOT NULL,
    [FormIndex] int NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_SysFunctionMaster] PRIMARY KEY ([MenuID], [SystemID])
)
GO

CREATE TABLE [SysLanguageMaster] (
    [EngID] nvarchar(150) NOT NULL,
    [ObjectIndex] int NULL,
    [Language01Name] nvarchar(150) NULL,
    [Language02Name] nvarchar(150) NULL,
    [Language03Name] nvarchar(150) NULL,
    [LanguageRemark] nvarchar(150) NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_SysLanguageMaster] PRIMARY KEY ([EngID])
)
GO

CREATE TABLE [SysParameterMaster] (
    [ParameterID] nvarchar(50) NOT NULL,
    [ParameterName] nvarchar(50) NULL,
    [ParameterValue] nvarchar(50) NULL,
    [ParameterLevel] nvarchar(50) NULL,
    [AllowChange] bit NULL,
    [Remark] nvarchar(50) NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_SysParameterMaster] PRIMARY KEY ([ParameterID])
)
GO

CREATE TABLE [SysSetupMaster] (
    [SetupID] nvarchar(150) NOT NULL,
    [SetupValue] nvarchar(150) NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_SysSetupMaster] PRIMARY KEY ([SetupID])
)
GO

CREATE TABLE [SysTemplateMaster] (
    [TemplateID] nvarchar(50) NOT NULL,
    [TemplateNo] nvarchar(50) NULL,
    [TemplateName] nvarchar(50) NULL,
    [TemplateLevel] int NULL,
    [ActiveFlag] bit NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_SysTemplateMaster] PRIMARY KEY ([TemplateID])
)
GO

CREATE TABLE [SysTemplateDetail] (
    [TemplateID] nvarchar(50) NOT NULL,
    [SystemID] nvarchar(100) NOT NULL,
    [FunctionID] nvarchar(50) NOT NULL,
    [RightEnable] bit NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_SysTemplateDetail] PRIMARY KEY ([TemplateID], [SystemID], [FunctionID])
)
GO

CREATE TABLE [TxAutoNo] (
    [TxTypeID] nvarchar(50) NOT NULL,
    [YearMonth] nvarchar(50) NOT NULL,
    [PrefixYearMonth] nvarchar(50) NULL,
    [PrefixAutoNo] nvarchar(50) NULL,
    [AutoNo] int NULL,
    [AutoNoLength] int NULL,
    [CreateBy] nvarchar(50) NULL,
    [CreateDate] datetime NULL,
    [UpdatedBy] nvarchar(50) NULL,
    [UpdatedDate] datetime NULL,
    CONSTRAINT [PK_TxAutoNo] PRIMARY KEY ([TxTypeID], [YearMonth])
)
GO
