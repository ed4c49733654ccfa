<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:w="http://schemas.microsoft.com/office/word/2003/wordml" xmlns:v="urn:schemas-microsoft-com:vml">
  <xsl:template match="/Images">
    <xsl:processing-instruction name="mso-application">progid="Word.Document"</xsl:processing-instruction>
    <w:wordDocument>
      <w:body>
        <w:tbl>
          <xsl:for-each select="Image">
            <w:tr>
              <w:tc>
                <w:p>
                  <w:r>
                    <w:pict>
                      <w:binData w:name="wordml://image{position()}.png"><xsl:value-of select="Data"/></w:binData>
                      <v:shape style="width:24pt;height:24pt"><v:imagedata src="wordml://image{position()}.png"/></v:shape>
                    </w:pict>
                  </w:r>
                </w:p>
              </w:tc>
              <w:tc><w:p><w:r><w:t><xsl:value-of select="Caption"/></w:t></w:r></w:p></w:tc>
            </w:tr>
          </xsl:for-each>
        </w:tbl>
      </w:body>
    </w:wordDocument>
  </xsl:template>
</xsl:stylesheet>
