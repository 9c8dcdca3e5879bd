/*
 * Converts between a byte frame exchanged with an outer device and structured sections described
 * by an XML definition. ImportLevel1 reads the frame attributes from the definition node and keeps
 * its Header, Body and Footer child nodes; ImportLevel2 also turns those nodes into element lists.
 * AnalyzeRawSequence later re-reads the same stored nodes to build fresh elements filled from
 * received bytes, so one of the import methods must run first. GenerateRawSequence goes the other
 * way, joining section bytes between the optional start and end marks. Definition errors are
 * reported by throwing Exception with a Japanese message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.OuterDeviceControl.Telegraphese {
    public sealed class XmlDataCluster : RegulatedDataCluster {
        /// <summary>
        /// Definition nodes kept by ImportLevel1 for later parsing; Header and Footer may be null
        /// when absent, while Body is non-null after a successful import.
        /// </summary>
        private XmlNode headerNode;
        private XmlNode bodyNode;
        private XmlNode footerNode;

        /// <summary>
        /// Returns false without throwing when the source is not an XmlNode or has no child nodes;
        /// otherwise reads TotalLength, StartMark, EndMark and TimeLimit, each of which throws on
        /// an invalid value, before locating the sections.
        /// </summary>
        internal override bool ImportLevel1(object dataSource) {
            bool result = false;

            XmlNode node = dataSource as XmlNode;
            if(node != null && node.ChildNodes.Count > 0) {
                TotalLength = ExtractTotalLength(node);
                StartMark = ExtractTerminalMark(node, "StartMark");
                EndMark = ExtractTerminalMark(node, "EndMark");
                TimeLimit = ExtractTimeLimit(node);

                // SelectSingleNode takes the first matching direct child, so duplicate Header,
                // Body or Footer nodes after the first are ignored.
                headerNode = node.SelectSingleNode("Header");
                bodyNode = node.SelectSingleNode("Body");
                if(bodyNode == null) {
                    throw new Exception("外部デバイスの設定が不正です。必須項目【Body】の内容が指定されていません。");
                }
                footerNode = node.SelectSingleNode("Footer");
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Section lists are built only when the first level succeeded; ParseNode skips a null
        /// node, leaving that section as it was.
        /// </summary>
        internal override bool ImportLevel2(object dataSource) {
            bool result = ImportLevel1(dataSource);
            if(result) {
                ParseNode(Header, headerNode);
                ParseNode(Body, bodyNode);
                ParseNode(Footer, footerNode);
            }
            return result;
        }
        /// <summary>
        /// The parsing window starts just after the first StartMark byte and ends just before the
        /// first EndMark byte found from there, so neither mark reaches the elements. Example:
        /// bytes S,a,b,E with S at index 0 and E at index 3 give analyzePos 1 and endPos 3, and the
        /// stream covers the two bytes a and b.
        /// </summary>
        internal override void AnalyzeRawSequence(byte[] data) {
            int analyzePos = 0;
            // With no EndMark, endPos is the last index, and the byte at that index is also
            // outside the window.
            int endPos = data.Length - 1;

            if((StartMark != null)) {           // Note StartMarkが指定されていない時はバイト配列の最初から解析
                analyzePos = Array.IndexOf<byte>(data, (byte)StartMark);
                if(analyzePos == -1) {
                    throw new Exception("データ解析時にエラーが発生しました。");
                }
                analyzePos++;
            }

            if((EndMark != null)) {           // Note EndMarkが指定されていない時はバイト配列の最後まで解析
                endPos = Array.IndexOf<byte>(data, (byte)EndMark, analyzePos);
                if(endPos == -1) {
                    throw new Exception("データ解析時にエラーが発生しました。");
                }
            }

            // One stream is shared by all three sections, so Header consumes bytes first, then
            // Body, then Footer; changing this call order would shift every field.
            using(MemoryStream ms = new MemoryStream(data, analyzePos, (endPos - analyzePos))) {
                ParseNodeByData(Header, headerNode, ms);
                ParseNodeByData(Body, bodyNode, ms);
                ParseNodeByData(Footer, footerNode, ms);
            }
        }
        /// <summary>
        /// Builds the outgoing frame as StartMark, then every Header, Body and Footer element's
        /// RawSequence in list order, then EndMark, omitting any mark that is null.
        /// </summary>
        internal override byte[] GenerateRawSequence() {
            List<byte> result = new List<byte>();
            if((StartMark != null)) {
                result.Add((byte)StartMark);
            }
            result.AddRange(CollectData(Header));
            result.AddRange(CollectData(Body));
            result.AddRange(CollectData(Footer));
            if((EndMark != null)) {
                result.Add((byte)EndMark);
            }

            return result.ToArray();
        }

        /// <summary>
        /// TotalLength must be present; a positive integer is returned as is, a name defined in
        /// VariableCountSpecifiers maps to 0, and zero, negatives or other text throw.
        /// </summary>
        private int ExtractTotalLength(XmlNode sourceNode) {
            if(sourceNode.Attributes["TotalLength"] == null) {
                throw new Exception("外部デバイスの設定が不正です。必須項目【TotalLength】が指定されていません。");
            }

            int totalLength;
            string totalLengthValue = sourceNode.Attributes["TotalLength"].Value;
            if(int.TryParse(totalLengthValue, out totalLength)) {
                if(totalLength <= 0) {
                    throw new Exception("外部デバイスの設定が不正です。TotalLengthの値は１以上を指定して下さい。");
                }
            } else if(Enum.IsDefined(typeof(VariableCountSpecifiers), totalLengthValue)) {
                totalLength = 0;
            } else {
                throw new Exception("外部デバイスの設定が不正です。TotalLengthの値は数値を指定して下さい。");
            }

            return totalLength;
        }
        /// <summary>
        /// The attribute is required and must be non-empty. Interpretation is tried in order: a
        /// ControlCode name through Enum.Parse, a decimal byte, a hexadecimal byte, and finally the
        /// code of the first character. Because hex comes before the character fallback, a value
        /// such as A that is not a ControlCode name yields 10, not the character code 65.
        /// </summary>
        private byte? ExtractTerminalMark(XmlNode sourceNode, string attributeName) {
            if(sourceNode.Attributes[attributeName] == null || string.IsNullOrEmpty(sourceNode.Attributes[attributeName].Value)) {
                throw new Exception("外部デバイスの設定が不正です。必須項目【" + attributeName + "】が指定されていません。");
            }

            string terminalValue = sourceNode.Attributes[attributeName].Value;
            byte result;
            try {
                result = (byte)(ControlCode)Enum.Parse(typeof(ControlCode), terminalValue);
            } catch {
                if(!byte.TryParse(terminalValue, out result)) {
                    try {
                        result = Convert.ToByte(terminalValue, 16);
                    } catch {
                        try {
                            // Convert.ToByte on a char throws when the character's code is above
                            // 255, which leads to the final error.
                            result = Convert.ToByte(terminalValue[0]);
                        } catch {
                            throw new Exception("外部デバイスの設定が不正です。" + attributeName + "の値が認識できません。");
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// TimeLimit is optional and 0 when absent. Integers of 10 or less, including 0 and
        /// negatives, are raised to 100, so 5 becomes 100 while 11 stays 11; a
        /// VariableCountSpecifiers name gives 0.
        /// </summary>
        private int ExtractTimeLimit(XmlNode sourceNode) {
            int timeLimit = 0;

            if(sourceNode.Attributes["TimeLimit"] != null) {
                string timeLimitValue = sourceNode.Attributes["TimeLimit"].Value;
                if(int.TryParse(timeLimitValue, out timeLimit)) {
                    if(timeLimit <= 10) {
                        timeLimit = 100;        // Note ※暫定(10ms以下なら100msまで引き上げ)
                    }
                } else if(Enum.IsDefined(typeof(VariableCountSpecifiers), timeLimitValue)) {
                    timeLimit = 0;
                } else {
                    throw new Exception("外部デバイスの設定が不正です。TimeLimitの値は数値か規定の値を指定して下さい。");
                }
            }

            return timeLimit;
        }

        /// <summary>
        /// Type is required and must name a FormatElementType member; Enum.Parse with this overload
        /// matches names case-sensitively.
        /// </summary>
        private FormatElementType ExtractElementType(XmlReader reader) {
            string elementType = reader.GetAttribute("Type");
            if(elementType == null) {
                throw new Exception("外部デバイスの設定が不正です。Elementノードの必須項目【Type】が指定されていません。");
            }

            try {
                return (FormatElementType)Enum.Parse(typeof(FormatElementType), elementType);
            } catch {
                throw new Exception("外部デバイスの設定が不正です。ElementノードのTypeの値は規定の値を指定して下さい。");
            }
        }
        private string ExtractId(XmlReader reader) {
            string id = reader.GetAttribute("Id");
            if(id == null) {
                throw new Exception("外部デバイスの設定が不正です。Elementノードの必須項目【Id】が指定されていません。");
            }
            return id;
        }
        /// <summary>
        /// Title is optional and becomes an empty string rather than null.
        /// </summary>
        private string ExtractTitle(XmlReader reader) {
            string title = reader.GetAttribute("Title");
            if(title == null) {
                return string.Empty;
            }
            return title;
        }
        /// <summary>
        /// Repeat defaults to 1, and values of 0 or less are also treated as 1; a
        /// VariableCountSpecifiers name returns 0, which both parsers below treat as a variable
        /// count.
        /// </summary>
        private int ExtractRepeatCount(XmlReader reader) {
            int repeat = 1;

            string repeatValue = reader.GetAttribute("Repeat");
            if(repeatValue != null) {
                if(int.TryParse(repeatValue, out repeat)) {
                    if(repeat <= 0) {
                        repeat = 1;
                    }
                } else if(Enum.IsDefined(typeof(VariableCountSpecifiers), repeatValue)) {
                    repeat = 0;
                } else {
                    throw new Exception("外部デバイスの設定が不正です。ElementノードのRepeatの値は数値、またはEndlessを指定して下さい。");
                }
            }
            return repeat;
        }
        /// <summary>
        /// Alignment defaults to Left when absent; an unknown name throws.
        /// </summary>
        private ValueAlignment ExtractAlignment(XmlReader reader) {
            try {
                string alignmentAttribute = reader.GetAttribute("Alignment");
                return (alignmentAttribute != null) ? (ValueAlignment)Enum.Parse(typeof(ValueAlignment), alignmentAttribute) : ValueAlignment.Left;
            } catch {
                throw new Exception("外部デバイスの設定が不正です。ElementノードのAlignmentの値は規定の値を指定して下さい。");
            }
        }
        /// <summary>
        /// Length defaults to 1 and non-positive numbers are raised to 1; non-numeric text throws.
        /// </summary>
        private int ExtractLength(XmlReader reader) {
            int length = 1;
            string lengthValue = reader.GetAttribute("Length");
            if(lengthValue != null) {
                if(int.TryParse(lengthValue, out length)) {
                    if(length <= 0) {
                        length = 1;
                    }
                } else {
                    throw new Exception("外部デバイスの設定が不正です。ElementノードのLengthの値は数値を指定して下さい。");
                }
            }
            return length;
        }
        /// <summary>
        /// Terminator is required; it is read as a decimal byte, then hexadecimal, then the first
        /// character's code, so 10 means byte 10 while 1A means byte 26.
        /// </summary>
        private byte ExtractTerminator(XmlReader reader) {
            byte terminator;

            string terminatorValue = reader.GetAttribute("Terminator");
            if(terminatorValue != null) {
                if(!byte.TryParse(terminatorValue, out terminator)) {
                    try {
                        terminator = Convert.ToByte(terminatorValue, 16);
                    } catch {
                        try {
                            terminator = Convert.ToByte(terminatorValue[0]);
                        } catch {
                            throw new Exception("外部デバイスの設定が不正です。ElementノードのTerminatorの値が認識できません。");
                        }
                    }
                }
            } else {
                throw new Exception("外部デバイスの設定が不正です。Elementノードの必須項目【Terminator】が指定されていません。");
            }
            return terminator;
        }

        /// <summary>
        /// Rebuilds a section from its definition by re-reading the node's OuterXml with an
        /// XmlReader; every element start tag, including the section node itself, is checked for
        /// Repeat. An Element is added once plus repeat minus one duplicates, so Repeat 3 yields
        /// three entries; an ElementGroup is collected from its subtree and repeated the same way.
        /// </summary>
        private void ParseNode(DataSection destination, XmlNode sourceNode) {
            // A missing optional section returns before Clear, so whatever the section held stays
            // in place.
            if(sourceNode == null) {
                return;
            }
            try {
                destination.Clear();
                using(XmlReader reader = XmlReader.Create(new StringReader(sourceNode.OuterXml))) {
                    while(reader.Read()) {
                        if(reader.NodeType == XmlNodeType.Element) {
                            int repeat = ExtractRepeatCount(reader);
                            if(reader.IsStartElement("Element")) {
                                ValueElement element = CreateElement(reader);

                                // A variable count adds a single entry, marks the section as
                                // editable by the user and stops reading, so definitions after it
                                // in this section are ignored.
                                if(repeat == 0) {
                                    destination.Add(element);
                                    destination.AllowUserEdit = true;
                                    break;
                                }

                                destination.Add(element);
                                for(int j = 1; j < repeat; j++) {
                                    destination.Add(element.DuplicateShadow(true));
                                }
                            } else if(reader.IsStartElement("ElementGroup")) {
                                ElementGroup elementGroup = new ElementGroup(ExtractId(reader), ExtractTitle(reader), new ValueElement[] { });

                                using(XmlReader subReader = reader.ReadSubtree()) {
                                    while(subReader.Read()) {
                                        if(reader.IsStartElement("Element")) {
                                            elementGroup.Add(CreateElement(subReader));
                                        }
                                    }
                                }

                                if(repeat == 0) {
                                    destination.Add(elementGroup);
                                    destination.AllowUserEdit = true;
                                    break;
                                }

                                destination.Add(elementGroup);
                                for(int j = 1; j < repeat; j++) {
                                    destination.Add(elementGroup.DuplicateShadow());
                                }
                            }
                        }
                    }
                }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// Same walk as ParseNode, but each new element reads its value from the shared stream with
        /// Analyze as it is created, so definition order is byte order.
        /// </summary>
        private void ParseNodeByData(DataSection destination, XmlNode sourceNode, Stream dataSource) {
            if(sourceNode == null) {
                return;
            }
            try {
                destination.Clear();
                using(XmlReader reader = XmlReader.Create(new StringReader(sourceNode.OuterXml))) {
                    while(reader.Read()) {
                        if(reader.NodeType == XmlNodeType.Element) {
                            int repeat = ExtractRepeatCount(reader);
                            if(reader.IsStartElement("Element")) {
                                ValueElement element = CreateElement(reader);

                                // A variable count keeps duplicating and analysing the element
                                // until the stream position reaches its end, then stops reading
                                // definitions.
                                if(repeat == 0) {
                                    element.Analyze(dataSource);
                                    destination.Add(element);

                                    while(IsAvailableStream(dataSource)) {
                                        destination.Add(CreateElementFrom(element, dataSource));
                                    }
                                    break;
                                }

                                element.Analyze(dataSource);
                                destination.Add(element);
                                // Fixed repeats stop early once the stream is exhausted, so fewer
                                // than Repeat entries can be added.
                                for(int j = 1; (j < repeat) && IsAvailableStream(dataSource); j++) {
                                    destination.Add(CreateElementFrom(element, dataSource));
                                }
                            } else if(reader.IsStartElement("ElementGroup")) {
                                ElementGroup elementGroup = new ElementGroup(ExtractId(reader), ExtractTitle(reader), new ValueElement[] { });

                                using(XmlReader subReader = reader.ReadSubtree()) {
                                    while(subReader.Read()) {
                                        if(reader.IsStartElement("Element")) {
                                            elementGroup.Add(CreateElement(subReader));
                                        }
                                    }
                                }

                                // Group members are analysed in order until the data runs out;
                                // members after that point are left unanalysed.
                                if(repeat == 0) {
                                    foreach(ValueElement element in elementGroup) {
                                        if(!IsAvailableStream(dataSource)) {
                                            break;
                                        }
                                        element.Analyze(dataSource);
                                    }
                                    destination.Add(elementGroup);

                                    while(IsAvailableStream(dataSource)) {
                                        destination.Add(CreateElementGroupFrom(elementGroup, dataSource));
                                    }
                                    break;
                                }

                                foreach(ValueElement element in elementGroup) {
                                    if(!IsAvailableStream(dataSource)) {
                                        break;
                                    }
                                    element.Analyze(dataSource);
                                }
                                destination.Add(elementGroup);
                                // Unlike single elements, group copies are added Repeat minus one
                                // times whatever data remains; a copy made after the stream ends
                                // has no member analysed.
                                for(int j = 1; (j < repeat); j++) {
                                    destination.Add(CreateElementGroupFrom(elementGroup, dataSource));
                                }
                            }
                        }
                    }
                }
            } catch {
                throw;
            }
        }
        /// <summary>
        /// True while unread bytes remain; needs a stream that supports Length and Position, as
        /// MemoryStream does.
        /// </summary>
        private bool IsAvailableStream(Stream stream) {
            return (stream.Position < stream.Length);
        }

        /// <summary>
        /// Reads Type, Id and Title first; Fixed elements also take Length and Alignment, Variable
        /// elements take Terminator, and any other type leaves the result null.
        /// </summary>
        private ValueElement CreateElement(XmlReader reader) {
            FormatElementType elementType = ExtractElementType(reader);
            string id = ExtractId(reader);
            string title = ExtractTitle(reader);
            ValueElement element = null;
            switch(elementType) {
                case FormatElementType.Fixed:
                    element = new FixedElement(id, title, ExtractLength(reader), ExtractAlignment(reader));
                    break;
                case FormatElementType.Variable:
                    element = new VariableElement(id, title, ExtractTerminator(reader));
                    break;
            }
            return element;
        }
        /// <summary>
        /// Copies the prototype with DuplicateShadow(true) and fills it from the stream when one is
        /// given; with a null stream the copy comes back unanalysed.
        /// </summary>
        private ValueElement CreateElementFrom(ValueElement prototype, Stream dataSource) {
            ValueElement result = prototype.DuplicateShadow(true);

            if(dataSource != null) {
                result.Analyze(dataSource);
            }
            return result;
        }
        /// <summary>
        /// Copies the whole group, then analyses its members in order until the stream runs dry.
        /// </summary>
        private ElementGroup CreateElementGroupFrom(ElementGroup prototype, Stream dataSource) {
            ElementGroup result = prototype.DuplicateShadow();

            foreach(ValueElement element in result) {
                if(!IsAvailableStream(dataSource)) {
                    break;
                }
                element.Analyze(dataSource);
            }
            return result;
        }

        /// <summary>
        /// Flattens a section into bytes: a ValueElement adds its RawSequence, a group adds each
        /// child's RawSequence in order, and any other IElement adds nothing.
        /// </summary>
        private List<byte> CollectData(DataSection dataSection) {
            List<byte> result = new List<byte>();

            foreach(IElement element in dataSection) {
                ValueElement vElement = element as ValueElement;
                if(vElement != null) {
                    result.AddRange(vElement.RawSequence);
                    continue;
                }
                ElementGroup eGroup = element as ElementGroup;
                if(eGroup != null) {
                    foreach(ValueElement child in eGroup) {
                        result.AddRange(child.RawSequence);
                    }
                }
            }
            return result;
        }
    }
}
