<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:w="http://schemas.microsoft.com/office/word/2003/wordml" xmlns:v="urn:schemas-microsoft-com:vml">
  <xsl:template match="/Image">
    <xsl:processing-instruction name="mso-application">progid="Word.Document"</xsl:processing-instruction>
    <w:wordDocument>
      <w:body>
        <w:p><w:r><w:t><xsl:value-of select="Title"/></w:t></w:r></w:p>
        <w:p>
          <w:r>
            <w:pict>
              <w:binData w:name="wordml://image1.png"><xsl:value-of select="Data"/></w:binData>
              <v:shape style="width:48pt;height:48pt"><v:imagedata src="wordml://image1.png"/></v:shape>
            </w:pict>
          </w:r>
        </w:p>
      </w:body>
    </w:wordDocument>
  </xsl:template>
</xsl:stylesheet>
