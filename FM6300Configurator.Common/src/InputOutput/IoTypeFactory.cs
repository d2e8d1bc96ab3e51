/*
 * Reads per-IoType index numbers from attributes on the enum members. Each CfgIdxAttribute
 * constructor takes one of several index enums and stores its number in the matching field,
 * leaving the others zero. The IoTypeFactory extension methods fetch CfgIdxAttribute or
 * IoSettingsAttribute through EnumAttributeCache and return one value. They return null when the
 * member lacks that attribute. IoElement uses these indices to place BaseIo, KlineInfo, Mobileye
 * and Ibox elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FM6300Configurator.Common.InputOutput
{
public sealed class CfgIdxAttribute : Attribute
{
    private readonly int cfg_index;
    private int _io_idx;
    private readonly int _kline_idx;
    private int _mobileye_index;
    private int _ibox_index;
    private int _LVCanIndexes_index;

    /// <summary>
    /// Each constructor stores the argument's numeric value in the one matching field and zeroes
    /// the rest. A zero read back therefore cannot be told apart from an index that really is 0.
    /// </summary>
    public CfgIdxAttribute(cfg_smsEventIndexes index)
    {
        cfg_index = (int)index;
        _io_idx = 0;
        _kline_idx = 0;
	_mobileye_index = 0;
	_LVCanIndexes_index = 0;
	_ibox_index = 0;
    }

    public CfgIdxAttribute(klineIndexes index)
    {
        cfg_index = 0;
        _io_idx = 0;
        _kline_idx = (int)index;
	_mobileye_index = 0;
 	_LVCanIndexes_index = 0;
	_ibox_index = 0;
    }

    public CfgIdxAttribute(mobileyeIndexes index)
    {
        cfg_index = 0;
        _io_idx = 0;
	_kline_idx = 0;
        _mobileye_index = (int)index;
	_LVCanIndexes_index = 0;
	_ibox_index = 0;
    }
    public CfgIdxAttribute(iboxIndexes index)
    {
        cfg_index = 0;
        _io_idx = 0;
        _kline_idx = 0;
	_ibox_index = (int)index;
	_LVCanIndexes_index = 0;
	_mobileye_index = 0;
    }

    public int CfgIndex
    {
        get { return cfg_index; }
    }

    /// <summary>
    /// The only index with a setter. No constructor takes it, so it is set through a named argument
    /// on the attribute usage; otherwise it reads 0.
    /// </summary>
    public int Io_Index
    {
        get { return _io_idx; }
        set { _io_idx = value; }
    }

    public int kline_Index
    {
        get { return _kline_idx; }
    }

    public int mobileye_Index
    {
        get { return _mobileye_index; }
    }

    public int ibox_Index
    {
        get { return _ibox_index; }
    }
    public int LVCanIndexes_Index
    {
        get { return _LVCanIndexes_index; }
    }
}

public static class IoTypeFactory
{
    /// <summary>
    /// Lists every IoType value, including values that carry no attributes.
    /// </summary>
    public static IEnumerable<IoType> GetAll()
    {
        return Enum.GetValues(typeof(IoType)).Cast<IoType>();
    }

    /// <summary>
    /// Null only when the member has no CfgIdxAttribute. A member tagged through the k-line,
    /// Mobileye or Ibox constructor returns 0 here.
    /// </summary>
    public static int? GetCfgIdx(this IoType ioType)
    {
        var attribute = EnumAttributeCache<IoType>.GetCustomAttribute<CfgIdxAttribute>(ioType);
        if (attribute == null) return null;

        return attribute.CfgIndex;
    }

    public static int? GetIoIdx(this IoType ioType)
    {
        var attribute = EnumAttributeCache<IoType>.GetCustomAttribute<CfgIdxAttribute>(ioType);
        if (attribute == null) return null;

        return attribute.Io_Index;
    }

    public static int? GetKlineIdx(this IoType ioType)
    {
        var attribute = EnumAttributeCache<IoType>.GetCustomAttribute<CfgIdxAttribute>(ioType);
        if (attribute == null) return null;

        return attribute.kline_Index;
    }

    public static int? GetMobileyeIdx(this IoType ioType)
    {
        var attribute = EnumAttributeCache<IoType>.GetCustomAttribute<CfgIdxAttribute>(ioType);
        if (attribute == null) return null;
        return attribute.mobileye_Index;
    }
    public static int? GetIboxIdx(this IoType ioType)
    {
        var attribute = EnumAttributeCache<IoType>.GetCustomAttribute<CfgIdxAttribute>(ioType);
        if (attribute == null) return null;
        return attribute.ibox_Index;
    }
    public static int? GetLVCanIndexesIdx(this IoType ioType)
    {
        var attribute = EnumAttributeCache<IoType>.GetCustomAttribute<CfgIdxAttribute>(ioType);
        if (attribute == null) return null;
        return attribute.LVCanIndexes_Index;
    }
 
    /// <summary>
    /// Returns AlvId, which is 0 when the one-argument IoSettingsAttribute constructor was used.
    /// </summary>
    public static int? GetAVL_IDIdx(this IoType ioType)
    {
        var attribute = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(ioType);
        if (attribute == null) return null;

        return attribute.AlvId;
    }

    /// <summary>
    /// The group is returned as its underlying int value.
    /// </summary>
    public static int? GetElementGroup(this IoType ioType)
    {
        var attribute = EnumAttributeCache<IoType>.GetCustomAttribute<IoSettingsAttribute>(ioType);
        if (attribute == null) return null;

        return (int)attribute.IoGroup;
    }
}
}
