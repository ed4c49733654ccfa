<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:w="http://schemas.microsoft.com/office/word/2003/wordml">
  <xsl:template match="/Invoice">
    <xsl:processing-instruction name="mso-application">progid="Word.Document"</xsl:processing-instruction>
    <w:wordDocument>
      <w:body>
        <w:p><w:r><w:rPr><w:b/></w:rPr><w:t>Invoice <xsl:value-of select="@Number"/> of <xsl:value-of select="@Date"/></w:t></w:r></w:p>
        <w:p><w:r><w:t>Customer: <xsl:value-of select="Customer"/></w:t></w:r></w:p>
        <w:tbl>
          <w:tr>
            <w:tc><w:p><w:r><w:t>Description</w:t></w:r></w:p></w:tc>
            <w:tc><w:p><w:r><w:t>Quantity</w:t></w:r></w:p></w:tc>
            <w:tc><w:p><w:r><w:t>Amount</w:t></w:r></w:p></w:tc>
          </w:tr>
          <xsl:for-each select="Line">
            <w:tr>
              <w:tc><w:p><w:r><w:t><xsl:value-of select="Description"/></w:t></w:r></w:p></w:tc>
              <w:tc><w:p><w:r><w:t><xsl:value-of select="Quantity"/></w:t></w:r></w:p></w:tc>
              <w:tc><w:p><w:r><w:t><xsl:value-of select="Amount"/></w:t></w:r></w:p></w:tc>
            </w:tr>
          </xsl:for-each>
        </w:tbl>
        <w:p><w:r><w:rPr><w:b/></w:rPr><w:t>Total: <xsl:value-of select="format-number(sum(Line/Amount), '0.00')"/></w:t></w:r></w:p>
      </w:body>
    </w:wordDocument>
  </xsl:template>
</xsl:stylesheet>
