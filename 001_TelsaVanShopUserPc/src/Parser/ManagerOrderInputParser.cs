/*
 * Keeps a registry of order-input parsers, keyed first by port string and then by parser type, and
 * picks one for a chunk of received bytes. AddParser fills the registry. GetParser looks up the
 * port's set and, when it holds more than one parser, FindParser tests the leading bytes against
 * the match data of the YOGIYO, YOGIYO2 and BAEMIN entries. If none of those hits, FindParser
 * falls back to the first other entry. ClearAll empties both levels of the registry.
 */
using Callalio.PcLibrary;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ManagerOrderInputParser
    {
        /// <summary>
        /// The outer key is the port string. Each inner map holds at most one parser per
        /// PARSER_TYPE, because AddParser keeps the first parser registered for a type.
        /// </summary>
        private Dictionary<string, Dictionary<ParserOrderInputBase.PARSER_TYPE, ParserOrderInputBase>> _dicParser = new Dictionary<string, Dictionary<ParserOrderInputBase.PARSER_TYPE, ParserOrderInputBase>>();
        /// <summary>
        /// Caps how many leading bytes go to FindMyMatchData: with 200 received bytes only the
        /// first 64 are tested, and with 10 bytes all 10 are tested.
        /// </summary>
        private readonly int MAX_MATCH_SEARCH_BYTE_LEN = 64;

        public ManagerOrderInputParser()
        {

        }

        public void ClearAll()
        {
            foreach (Dictionary<ParserOrderInputBase.PARSER_TYPE, ParserOrderInputBase> item in _dicParser.Values)
            {
                if (null != item)
                {
                    item.Clear();
                }
            }
            _dicParser.Clear();
        }

        public void AddParser(string portNum, ParserOrderInputBase.PARSER_TYPE parserType, ParserOrderInputBase parserObj)
        {
            Dictionary<ParserOrderInputBase.PARSER_TYPE, ParserOrderInputBase> dicTemp = null;
            if (false == _dicParser.ContainsKey(portNum))
            {
                dicTemp = new Dictionary<ParserOrderInputBase.PARSER_TYPE, ParserOrderInputBase>();
                _dicParser.Add(portNum, dicTemp);
            }
            else
            {
                dicTemp = _dicParser[portNum];
            }
            // A second registration for the same port and type is ignored, and the earlier parser
            // stays.
            if (false == dicTemp.ContainsKey(parserType))
            {
                dicTemp.Add(parserType, parserObj);
            }
        }

        /// <summary>
        /// Returns null when the port is unknown or its map is empty. A lone parser is returned
        /// without looking at the bytes.
        /// </summary>
        public ParserOrderInputBase GetParser( string portNum, byte[] recvBuf, int recvOffset, int recvLen)
        {
            Dictionary<ParserOrderInputBase.PARSER_TYPE, ParserOrderInputBase> dicTemp = null;
            if ( true == _dicParser.ContainsKey(portNum))
            {
                dicTemp = _dicParser[portNum];

                if(null != dicTemp)
                {
                    if (1 == dicTemp.Count)
                    {
                        return dicTemp.ElementAt(0).Value;
                    }
                    else if(0 < dicTemp.Count)
                    {
                        return FindParser(dicTemp, recvBuf, recvOffset, recvLen);
                    }
                }
            }
            return null;
        }
        private ParserOrderInputBase FindParser(Dictionary<ParserOrderInputBase.PARSER_TYPE, ParserOrderInputBase> dicParser, byte[] recvBuf, int recvOffset, int recvLen)
        {
            if (null == dicParser || 0 == dicParser.Count)
            {
                return null;
            }
            // With no bytes to test, the first entry in enumeration order is returned.
            if (null == recvBuf || 0 >= recvLen)
            {
                return dicParser.ElementAt(0).Value;
            }
            if (1 == dicParser.Count)
            {
                return dicParser.ElementAt(0).Value;
            }
            ParserOrderInputBase defaultObj = null;

            int maxMatchingSearchLen = MAX_MATCH_SEARCH_BYTE_LEN < recvLen ? MAX_MATCH_SEARCH_BYTE_LEN : recvLen;

            foreach (KeyValuePair<ParserOrderInputBase.PARSER_TYPE, ParserOrderInputBase> item in dicParser)
            {
                if (null != item.Value)
                {
                    if (ParserOrderInputBase.PARSER_TYPE.YOGIYO == item.Key || ParserOrderInputBase.PARSER_TYPE.YOGIYO2 == item.Key || ParserOrderInputBase.PARSER_TYPE.BAEMIN == item.Key)
                    {
                        // Skips the match test when fewer bytes remain after recvOffset than the
                        // window. For example, a 100-byte buffer with offset 60 and recvLen 64
                        // leaves 40 bytes, so that entry is not tried.
                        if (maxMatchingSearchLen > recvBuf.Length - recvOffset)
                        {
                            continue;
                        }

                        // A non-negative result from FindMyMatchData counts as a hit, and the
                        // first hit in dictionary enumeration order wins.
                        if (0 <= item.Value.FindMyMatchData(recvBuf, recvOffset, maxMatchingSearchLen))
                        {
                            return item.Value;
                        }

                    } 
                    else 
                    {
                        // Among the types that are not match-tested, the first one enumerated
                        // becomes the fallback.
                        if( null == defaultObj)
                        {
                            defaultObj = item.Value;
                        }
                    }


                }
            }

            // Reached when only match-tested types are registered and none matched: the first
            // entry is returned rather than null.
            if( null == defaultObj)
            {
                defaultObj = dicParser.ElementAt(0).Value;
            }

            return defaultObj;
        }
    }
}
